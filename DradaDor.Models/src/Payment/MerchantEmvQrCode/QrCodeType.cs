namespace DradaDor.Models.Payment.MerchantEmvQrCode
{
    /// <summary>
    /// EMV QR Code types.
    /// </summary>
    /// <remarks>
    /// These values are consistent with Figaro's enumeration cdXXXXXXXXXXXXXX.
    /// </remarks>
    public enum QrCodeType
    {
        /// <summary>
        /// Static QR Code.
        /// </summary>
        Static = 0,

        /// <summary>
        /// Dynamic QR Code.
        /// </summary>
        Dynamic = 1
    }
}
