/*
 * Requests a strong-authentication challenge for the connect flow. ChallengeAsync builds the
 * connect/challenge URI and posts scope and token as form fields while timing the call. It
 * converts the body with ScaConnectAdapter and, when present, copies the first non-null link
 * header value onto the result's Link. A missing body gives null, while missing headers or a
 * missing link leave Link unset but still return the challenge.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.Base.Challenge;
using DradaDor.Api.V2.Adapters;
using DradaDor.Api.V2.Dtos;
using DradaDor.Base.Services.Api;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models.Sca;

namespace DradaDor.Api.V2.Sca
{
    public class ScaConnectApi : ChallengeApiBase, IScaConnectApi
    {
        /// <summary>
        /// Placeholder 0 is the base URI from GetUriAsync and placeholder 1 is the path segment.
        /// With base B and path challenge this yields B/connect/challenge.
        /// </summary>
        private const string PathFormat = "{0}/connect/{1}";
        private const string LinkHeaderKey = "link";
        private const string ChallengePath = "challenge";
        private readonly IEventTracker _eventTracker;

        protected override string ApiKind => ApiKindHelper.Connect;

        public ScaConnectApi(IChallengeApiClient challengeApiClient,
                             ISecureStorage secureStorage,
                             ICountryTechnicalConfigurationProvider countryConfigurationProvider,
                             ITokenManager tokenManager,
                             IUserDeviceInfoProvider userDeviceInfoProvider,
                             IEventTracker eventTracker)
            : base(challengeApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
        }

        public async Task<ScaConnectChallenge> ChallengeAsync(string scope, string token, CancellationToken cancellationToken)
        {
            var uri = await ComputeUriAsync(ChallengePath, cancellationToken).ConfigureAwait(false);

            ResponseWithHeader<ScaConnectChallengeDto> response;

            using (new DisposableStopwatch(duration => _eventTracker.Api("ScaChallenge", (long)duration.TotalMilliseconds)))
            {
                // ChallengePath serves twice: as the URI segment and as the short request-name
                // argument, the slot the other calls here fill with authorize or add-device. Only
                // the POST is timed, under ScaChallenge.
                response = await PostFormAsync<ScaConnectChallengeDto>(
                    uri,
                    new Dictionary<string, string>
                    {
                        { "scope", scope },
                        { "token", token }
                    },
                    ChallengePath,
                    cancellationToken).ConfigureAwait(false);
            }

            // Only a missing body ends the call early. The headers are optional.
            if (response?.Result == null)
            {
                return null;
            }

            var adapter = new ScaConnectAdapter();
            var scaConnect = adapter.Adapt(response.Result);

            if (response.Headers == null || scaConnect == null)
            {
                return scaConnect;
            }

            // The header is looked up by the lowercase name link. The first non-null value is used
            // and any later ones are ignored.
            if (response.Headers.TryGetValues(LinkHeaderKey, out var values))
            {
                if (values == null)
                {
                    return scaConnect;
                }

                foreach (var item in values)
                {
                    if (item != null)
                    {
                        scaConnect.Link = item;
                        return scaConnect;
                    }
                }
            }

            return scaConnect;
        }

        private async Task<string> ComputeUriAsync(string path, CancellationToken cancellationToken)
        {
            var beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);

            return string.Format(PathFormat, beneficiaryUri, path);
        }
    }
}
