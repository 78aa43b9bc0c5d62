namespace DradaDor.Api.V1.MerchantEmv
{
    /// <summary>
    /// The merchant EMV QR payment API, version 1.
    /// </summary>
    public interface IMerchantEmvApi : Api.Base.MerchantEmv.IMerchantEmvApi
    {
    }
}
