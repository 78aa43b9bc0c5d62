using DradaDor.Base.Services.Api;

namespace DradaDor.Api.Base
{
    /// <summary>
    /// The HTTP client of the Google Places API.
    /// </summary>
    public interface IGoogleApiClient : IApiClient
    {
    }
}
