using DradaDor.Base.Services.Api;

namespace DradaDor.Api.Base
{
    /// <summary>
    /// The HTTP client of the challenge endpoint of the authentication server.
    /// </summary>
    public interface IChallengeApiClient : IApiClient
    {
    }
}
