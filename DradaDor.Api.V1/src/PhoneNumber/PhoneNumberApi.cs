/*
 * Sends the two phone-number-change requests for the signed-in user to the benefits API: one asks
 * for a one-time code and the other submits the change. Each public method reads the user name and
 * converts the model to a DTO through an adapter. It then builds the target address from the base
 * URI and the user name, and posts the DTO as JSON. Only the post is timed, and its duration goes
 * to the event tracker. The user name, base URI and JSON post come from members inherited from
 * BenefitsApiBaseV1.
 */
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.V1.Adapters;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.V1.PhoneNumber
{
    public class PhoneNumberApi : BenefitsApiBaseV1, IPhoneNumberApi
    {
        /// <summary>
        /// Placeholder {0} takes the base URI from GetUriAsync and {1} takes the user name;
        /// ComputeUriAsync fills in both.
        /// </summary>
        private const string ChangePhoneNumberPathFormat = "{0}/users/{1}/actions/change-phone-number";
        private const string RequestChangePhoneNumberPathFormat = "{0}/users/{1}/actions/request-change-phone-number";
        private readonly IEventTracker _eventTracker;

        protected override string ApiKind => "users";

        public PhoneNumberApi(IBenefitApiClient benefitApiClient,
                              ISecureStorage secureStorage,
                              ICountryTechnicalConfigurationProvider countryConfigurationProvider,
                              ITokenManager tokenManager,
                              IEventTracker eventTracker,
                              IUserDeviceInfoProvider userDeviceInfoProvider)
            : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
        }

        public async Task ChangePhoneNumberAsync(ChangePhoneNumber changePhoneNumber, CancellationToken cancellationToken)
        {
            var userName = await GetUserNameAsync().ConfigureAwait(false);
            var dto = new ChangePhoneNumberAdapter().Adapt(changePhoneNumber);
            
            var uri = await ComputeUriAsync(ChangePhoneNumberPathFormat, userName, cancellationToken).ConfigureAwait(false);

            // Only the post sits inside the timed block, so the user-name lookup, adaptation and
            // URI building are left out of the reported duration. The duration is cast to long,
            // which drops fractional milliseconds.
            using (new DisposableStopwatch(duration => _eventTracker.Api("ChangePhoneNumber", (long)duration.TotalMilliseconds)))
            {
                await PostJsonAsync(uri, dto, "change-phone-number", cancellationToken).ConfigureAwait(false);
            }
        }

        public async Task RequestOtpCodeAsync(RequestOtpCode requestOtpCode, CancellationToken cancellationToken)
        {
            var userName = await GetUserNameAsync().ConfigureAwait(false);

            var dto = new RequestOtpCodeAdapter().Adapt(requestOtpCode);

            var uri = await ComputeUriAsync(RequestChangePhoneNumberPathFormat, userName, cancellationToken).ConfigureAwait(false);

            // Timed under a different event name from the change call, so the two requests can be
            // told apart in monitoring.
            using (new DisposableStopwatch(duration => _eventTracker.Api("RequestChangePhoneNumber", (long)duration.TotalMilliseconds)))
            {
                await PostJsonAsync(uri, dto, "request-change-phone-number", cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// A null user name becomes an empty string, which leaves an empty path segment: base B and
        /// user null give B/users//actions/change-phone-number.
        /// </summary>
        private async Task<string> ComputeUriAsync(string path, string username, CancellationToken cancellationToken)
        {
            var beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);

            var uri = string.Format(path, beneficiaryUri, username ?? "");
            return uri;
        }
    }
}
