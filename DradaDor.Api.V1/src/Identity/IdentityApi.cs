/*
 * Sends the two halves of an identity check for the signed-in user: one call asks the server to
 * send a verification code over a chosen channel, and the other submits the code the user
 * received. Both calls fill a path template with the beneficiary base URI and the user name, which
 * are fetched concurrently. They then turn their enum arguments into the wire strings the server
 * expects and post a JSON DTO. A stopwatch reports the duration of each post to the event tracker.
 * Both requests carry a context string naming the operation being verified, either digitalization
 * or card deletion.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.V1.Dtos.Identity;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Identity;

namespace DradaDor.Api.V1.Identity
{
    public class IdentityApi : BenefitsApiBaseV1, IIdentityApi
    {
        private readonly IEventTracker _eventTracker;

        protected override string ApiKind => "actions";

        /// <summary>
        /// Placeholders: {0} is the beneficiary base URI and {1} is the user name. Both are filled
        /// by ComputeUriAsync, so a base URI "B" and user "U" give
        /// "B/users/U/actions/verify-identity".
        /// </summary>
        private const string VerifyUserIdentityPathFormat = "{0}/users/{1}/actions/verify-identity";
        private const string RequestIdentityVerificationPathFormat = "{0}/users/{1}/actions/request-identity-verification";

        public IdentityApi(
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
        /// Maps the channel enum to its wire name. Any value other than Sms or Mail throws
        /// ArgumentOutOfRangeException, after the URI lookup has already run but before anything is
        /// posted.
        /// </summary>
        private string VerificationMethodToString(VerificationMethod verificationMethod)
        {
            switch (verificationMethod)
            {
                case VerificationMethod.Sms:
                    return "text-message";

                case VerificationMethod.Mail:
                    return "email";

                default:
                    throw new ArgumentOutOfRangeException(nameof(verificationMethod), verificationMethod, "This type is not supported");
            }
        }

        /// <summary>
        /// Maps the context enum to its wire name. Unsupported values throw
        /// ArgumentOutOfRangeException carrying only the parameter name, not the offending value.
        /// </summary>
        private string IdentityVerificationContextToString(IdentityVerificationContext identityVerificationContext)
        {
            switch (identityVerificationContext)
            {
                case IdentityVerificationContext.Digitalization:
                    return "digitalization";

                case IdentityVerificationContext.DeleteCard:
                    return "delete-card";

                default:
                    throw new ArgumentOutOfRangeException(nameof(identityVerificationContext));
            }
        }

        /// <summary>
        /// Both lookups start before either is awaited, so they run in parallel. WhenAll makes a
        /// failure in either one surface here. The two awaits that follow only read results from
        /// tasks that have already completed.
        /// </summary>
        private async Task<string> ComputeUriAsync(string uriToFormat, CancellationToken cancellationToken)
        {
            Task<string> beneficiaryUriTask = GetUriAsync(cancellationToken);
            Task<string> userNameTask = GetUserNameAsync();
            await Task.WhenAll(beneficiaryUriTask, userNameTask).ConfigureAwait(false);
            string beneficiaryUri = await beneficiaryUriTask.ConfigureAwait(false);
            string userName = await userNameTask.ConfigureAwait(false);

           return string.Format(uriToFormat, beneficiaryUri, userName);
        }

        /// <summary>
        /// Asks the server to send a code. The stopwatch wraps only the POST, so URI building and
        /// DTO mapping are not counted in the reported duration.
        /// </summary>
        public async Task RequestIdentityValidationAsync(VerificationMethod verificationMethod, IdentityVerificationContext identityVerificationContext, CancellationToken cancellationToken)
        {
            string uri = await ComputeUriAsync(RequestIdentityVerificationPathFormat, cancellationToken).ConfigureAwait(false);
            var requestVerifyUserIdentityDto = new RequestVerifyUserIdentityDto
            {
                Channel = VerificationMethodToString(verificationMethod),
                Context = IdentityVerificationContextToString(identityVerificationContext)
            };

            // On dispose the elapsed time is reported as whole milliseconds, truncated to long,
            // under the event name "IdentityVerifyUser".
            using (new DisposableStopwatch(duration => _eventTracker.Api("IdentityVerifyUser", (long)duration.TotalMilliseconds)))
                await PostJsonAsync(uri, requestVerifyUserIdentityDto, "request-identity-verification", cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Submits the received code exactly as given, with no checks in this method. It is timed
        /// under "IdentityCheckUser".
        /// </summary>
        public async Task ValidateIdentityAsync(string code, IdentityVerificationContext identityVerificationContext, CancellationToken cancellationToken)
        {
            string uri = await ComputeUriAsync(VerifyUserIdentityPathFormat, cancellationToken).ConfigureAwait(false);

            var verifyUserIdentityDto = new VerifyUserIdentityDto
            {
                VerificationCode = code,
                Context = IdentityVerificationContextToString(identityVerificationContext)
            };

            using (new DisposableStopwatch(duration => _eventTracker.Api("IdentityCheckUser", (long)duration.TotalMilliseconds)))
                await PostJsonAsync(uri, verifyUserIdentityDto, "verify-identity", cancellationToken).ConfigureAwait(false);
        }
    }
}
