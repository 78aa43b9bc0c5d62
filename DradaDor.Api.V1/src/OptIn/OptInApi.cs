/*
 * Reads and updates the user's opt-ins. It can fetch the available opt-in configurations from a
 * path that does not include the user, fetch the user's current opt-ins, and PUT an edited list
 * back. Each public read method gets a response DTO through a private helper and then passes its
 * Data to an adapter; Data is null when the response is null. One URI builder fills only the base
 * URI, and the other fills the base URI and the user name. Both user opt-in calls report their
 * duration as "EditUserProfile", while the available opt-ins call reports as "CreateAccount".
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models;

namespace DradaDor.Api.V1.OptIn
{
    public class OptInApi : BenefitsApiBaseV1, IOptInApi
    {
        /// <summary>
        /// Has only the {0} placeholder and is used with BuildOptInConfigurationUriAsync;
        /// UserOptInsPathFormat also needs {1} for the user name.
        /// </summary>
        private const string AvailableOptInsPathFormat = "{0}/configurations/available-optins";
        private const string UserOptInsPathFormat = "{0}/users/{1}/optins";

        private readonly IEventTracker _eventTracker;

        protected override string ApiKind => "optins";

        public OptInApi(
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

        /// <summary>
        /// Adapts the list into the request DTO and sends it with PUT to the user's opt-ins path.
        /// No response body is read.
        /// </summary>
        public async Task EditOptInsAsync(List<Models.OptIn> optIns, CancellationToken cancellationToken)
        {
            string uri = await BuildUserOptInUriAsync(UserOptInsPathFormat, cancellationToken)
                .ConfigureAwait(false);
            var updateOptInsRequestItemsDto = new EditOptInAdapter().Adapt(optIns);
            using (new DisposableStopwatch(duration => _eventTracker.Api("EditUserProfile", (long) duration.TotalMilliseconds)))
                await PutJsonAsync(uri, updateOptInsRequestItemsDto, "optins", cancellationToken).ConfigureAwait(false);
        }

        public async Task<IReadOnlyList<Models.OptIn>> GetAvailableOptInsAsync(
            CancellationToken cancellationToken)
        {
            ResponseDto<List<OptInConfigurationDto>> dto =
                await GetAvailableOptInsDtoAsync(cancellationToken).ConfigureAwait(false);
            return new OptInConfigurationAdapter().Adapt(dto?.Data);
        }

        private async Task<ResponseDto<List<OptInConfigurationDto>>> GetAvailableOptInsDtoAsync(
            CancellationToken cancellationToken)
        {
            string uri =
                await BuildOptInConfigurationUriAsync(AvailableOptInsPathFormat, cancellationToken)
                    .ConfigureAwait(false);
            // The return sits inside the using block, so the stopwatch is disposed only after the
            // awaited GET completes, and the reported time covers the request.
            using (new DisposableStopwatch(duration => _eventTracker.Api("CreateAccount", (long) duration.TotalMilliseconds)))
                return await GetAsync<ResponseDto<List<OptInConfigurationDto>>>(uri, "available-optins", cancellationToken)
                    .ConfigureAwait(false);
        }

        /// <summary>
        /// Supplies only the base URI to string.Format. A format containing {1} would throw
        /// FormatException.
        /// </summary>
        private async Task<string> BuildOptInConfigurationUriAsync(
            string format,
            CancellationToken cancellationToken)
        {
            string beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            return string.Format(format, beneficiaryUri);
        }

        public async Task<IReadOnlyList<Models.OptIn>> GetOptInsAsync(CancellationToken cancellationToken)
        {
            ResponseDto<List<OptInDto>> dto = await GetOptInsDtoAsync(cancellationToken)
                .ConfigureAwait(false);
            return new OptInAdapter().Adapt(dto?.Data);
        }

        private async Task<ResponseDto<List<OptInDto>>> GetOptInsDtoAsync(
            CancellationToken cancellationToken)
        {
            string uri = await BuildUserOptInUriAsync(UserOptInsPathFormat, cancellationToken)
                .ConfigureAwait(false);
            using (new DisposableStopwatch(duration => _eventTracker.Api("EditUserProfile", (long) duration.TotalMilliseconds)))
                return await GetAsync<ResponseDto<List<OptInDto>>>(uri, "optins", cancellationToken)
                    .ConfigureAwait(false);
        }

        /// <summary>
        /// Fetches the base URI and then the user name, one after the other. The result is filled
        /// into a format that expects {0} and {1}.
        /// </summary>
        private async Task<string> BuildUserOptInUriAsync(
            string format,
            CancellationToken cancellationToken)
        {
            string beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            string userName = await GetUserNameAsync().ConfigureAwait(false);
            return string.Format(format, beneficiaryUri, userName);
        }
    }
}
