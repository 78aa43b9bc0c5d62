/*
 * Declares the client used for benefit API calls; it adds nothing to ApiWithErrorClientBase and
 * only passes the serializer, HTTP client factory and connectivity service on to it.
 */
using DradaDor.Base.Api;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Serialization;


namespace DradaDor.Api.Base
{
    public class BenefitApiClient : ApiWithErrorClientBase, IBenefitApiClient
    {
        public BenefitApiClient(
                IJsonSerializer jsonSerializer,
                IHttpClientFactory httpClientFactory,
                IConnectivityService connectivityService)
                : base(jsonSerializer, httpClientFactory, connectivityService)
        {

        }

    }
}
