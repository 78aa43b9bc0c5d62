/*
 * Retrieves the outlet-loops referential. It fills the beneficiary base URI into the path, appends
 * the default parameter set from ApiParameters.Build, and returns the response DTO of a timed GET
 * as received, without adapting it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Utilities;

namespace DradaDor.Api.V1.Loops
{
    public class LoopsApi : BenefitsApiBaseV1, ILoopsApi
    {
        private const string LoopsPathFormat = "{0}/referentials/outlet-loops";

        private readonly IEventTracker _eventTracker;

        protected override string ApiKind => "referentials";

        public LoopsApi(
            IBenefitApiClient benefitApiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IEventTracker eventTracker,
            IUserDeviceInfoProvider userDeviceInfoProvider)
            : base(
                benefitApiClient,
                secureStorage,
                countryConfigurationProvider,
                tokenManager,
                userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
        }

        private async Task<string> ComputeUriAsync(CancellationToken cancellationToken)
        {
            string beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            var uriBase = string.Format(LoopsPathFormat, beneficiaryUri);

            // Nothing is added to the built set, so only the parameters Build itself supplies are
            // appended to the query.
            IList<KeyValuePair<string, string>> parameters = ApiParameters.Build();

            Uri uri = UriUtilities.AddParameters(uriBase, parameters);
            return uri.AbsoluteUri;
        }

        /// <summary>
        /// Returns the DTO exactly as GetAsync produced it. Callers must handle a null response or
        /// null Data themselves.
        /// </summary>
        public async Task<ResponseDto<List<LoopDto>>> GetLoopsAsync(CancellationToken cancellationToken)
        {
            string uri = await ComputeUriAsync(cancellationToken)
            .ConfigureAwait(false);

            ResponseDto<List<LoopDto>> response;

            // Only the GET is timed, under "Loops"; computing the URI is not included.
            using (new DisposableStopwatch(duration => _eventTracker.Api("Loops", (long) duration.TotalMilliseconds)))
                response = await GetAsync<ResponseDto<List<LoopDto>>>(uri, "outlet-loops", cancellationToken)
                .ConfigureAwait(false);

            return response;
        }
    }
}
