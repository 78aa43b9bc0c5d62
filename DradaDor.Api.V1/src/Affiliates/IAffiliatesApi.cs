namespace DradaDor.Api.V1.Affiliates
{
    /// <summary>
    /// The outlets API of the benefits API version 1.
    /// </summary>
    public interface IAffiliatesApi : Api.Base.Benefits.IAffiliatesApi
    {
    }
}
