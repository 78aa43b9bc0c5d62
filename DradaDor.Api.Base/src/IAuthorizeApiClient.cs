using DradaDor.Base.Services.Api;

namespace DradaDor.Api.Base
{
    /// <summary>
    /// The HTTP client of the authorize endpoint of the authentication server, used for the high token.
    /// </summary>
    public interface IAuthorizeApiClient : IApiClient
    {
    }
}
