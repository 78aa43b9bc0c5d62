using DradaDor.Base.Services.Api;

namespace DradaDor.Api.Base
{
    /// <summary>
    /// The HTTP client of the benefits API, the merchant EMV API and the token endpoint.
    /// </summary>
    public interface IBenefitApiClient : IApiClient
    {
    }
}
