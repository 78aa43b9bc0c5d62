/*
 * Declares a client for Google API calls that builds directly on ApiClient, not on the
 * ApiWithErrorClientBase used by the other clients here, and adds no members.
 */
using DradaDor.Base.Api;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Serialization;

namespace DradaDor.Api.Base
{
    public class GoogleApiClient : ApiClient, IGoogleApiClient
    {

        public GoogleApiClient(
                IJsonSerializer jsonSerializer,
                IHttpClientFactory httpClientFactory,
                IConnectivityService connectivityService)
                : base(jsonSerializer, httpClientFactory, connectivityService)
        {

        }

    }
}
