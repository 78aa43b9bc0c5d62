/*
 * Declares the client for authorize calls; it adds no members, so all behavior comes from
 * ChallengeApiClient, which receives the serializer, HTTP client factory and connectivity service.
 */
using DradaDor.Base.Api;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Serialization;


namespace DradaDor.Api.Base
{
    public class AuthorizeApiClient : ChallengeApiClient, IAuthorizeApiClient
    {
        public AuthorizeApiClient(
             IJsonSerializer jsonSerializer,
             IHttpClientFactory httpClientFactory,
             IConnectivityService connectivityService)
            : base(jsonSerializer, httpClientFactory, connectivityService)
        {

        }

    }
}
