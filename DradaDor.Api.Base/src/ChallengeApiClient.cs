/*
 * Declares the client for challenge API calls, adding no members to ApiWithErrorClientBase;
 * AuthorizeApiClient derives from it and so shares the same base behavior.
 */
using DradaDor.Base.Api;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Serialization;


namespace DradaDor.Api.Base
{
    public class ChallengeApiClient : ApiWithErrorClientBase, IChallengeApiClient
    {
        public ChallengeApiClient(
                    IJsonSerializer jsonSerializer,
                    IHttpClientFactory httpClientFactory,
                    IConnectivityService connectivityService)
                    : base(jsonSerializer, httpClientFactory, connectivityService)
        {

        }
    }
}
