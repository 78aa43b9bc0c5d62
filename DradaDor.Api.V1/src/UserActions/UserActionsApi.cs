/*
 * Sends user action requests for the password and email flows and a contact form as JSON POSTs to
 * user action endpoints. Each method resolves the base URI and fills a path template with either a
 * user identifier supplied by the caller or the stored user name. It then times the POST and
 * reports it to the event tracker under its own event name. This class derives from the
 * unversioned base and overrides how its configuration is chosen, so it uses the benefits API
 * settings only when their version is 1.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Essentials;
using DradaDor.Models.Configuration;
using DradaDor.Base.Services.Helpers;

namespace DradaDor.Api.V1.UserActions
{
    public class UserActionsApi : BenefitsApiBase, IUserActionsApi
    {
        /// <summary>
        /// Each template takes the base URI as {0} and the user identifier as {1}; for example,
        /// base B and user u give "B/users/u/actions/request-password-reset".
        /// </summary>
        private const string RequestPasswordResetPathFormat = "{0}/users/{1}/actions/request-password-reset";
        private const string RequestEmailVerificationPathFormat = "{0}/users/{1}/actions/request-email-verification";
        private const string VerifyEmailPathFormat = "{0}/users/{1}/actions/verify-email";
        private const string ContactUsPathFormat = "{0}/users/{1}/actions/contact-us";
        private const string ResetPasswordPathFormat = "{0}/users/{1}/actions/reset-password";

        private readonly IEventTracker _eventTracker;
        /// <summary>
        /// Compared with the configured BenefitsApi.ApiVersion in GetConfigurationAsync; any other
        /// configured version makes that method return null.
        /// </summary>
        protected override int ApiVersion => 1;
        protected override string ApiKind => "user-actions";

        public UserActionsApi(IBenefitApiClient benefitApiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IUserDeviceInfoProvider userDeviceInfoProvider,
            IEventTracker eventTracker)
            : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
        }

        public async Task RequestPasswordResetAsync(string userEmail, CancellationToken cancellationToken)
        {
            var baseUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            // The user segment is the email argument, not the stored user name.
            var requestPasswordResetUri = string.Format(RequestPasswordResetPathFormat, baseUri, userEmail);
            using (new DisposableStopwatch(duration => _eventTracker.Api("RequestPasswordReset", (long)duration.TotalMilliseconds)))
            {
                // No body is posted; the endpoint path alone identifies the request.
                await PostJsonAsync(requestPasswordResetUri, null, "request-password-reset", cancellationToken).ConfigureAwait(false);
            }
        }
        
        /// <summary>
        /// Reads the technical configuration with the extra flag set to true. It returns the
        /// BenefitsApi section only when that section's version equals ApiVersion; a missing
        /// configuration, a missing section or a version mismatch all give null.
        /// </summary>
        protected override async Task<ApiConfiguration> GetConfigurationAsync(CancellationToken cancellationToken)
        {
            var configuration = await CountryConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, true).ConfigureAwait(false);

            if (configuration?.BenefitsApi == null)
                return null;

            return configuration.BenefitsApi.ApiVersion == ApiVersion ? configuration.BenefitsApi : null;
        }

        public async Task RequestEmailVerificationAsync(CancellationToken cancellationToken)
        {
            var baseUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            // Reads the stored user name after the base URI, one after the other. If the name is
            // null, string.Format renders it as an empty user segment.
            var userName = await GetUserNameAsync().ConfigureAwait(false);
            var requestEmailVerificationUri = string.Format(RequestEmailVerificationPathFormat, baseUri, userName);
            using (new DisposableStopwatch(duration => _eventTracker.Api("RequestEmailVerification", (long)duration.TotalMilliseconds)))
            {
                await PostJsonAsync(requestEmailVerificationUri, null, "request-email-verification", cancellationToken).ConfigureAwait(false);
            }
        }

        public async Task VerifyEmailAsync(string userName, string verificationCode, CancellationToken cancellationToken)
        {
            // Unlike RequestEmailVerificationAsync, the user segment comes from the userName
            // argument, and the stored user name is not read.
            var baseUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            var verifyEmailUri = string.Format(VerifyEmailPathFormat, baseUri, userName);
            using (new DisposableStopwatch(duration => _eventTracker.Api("VerifyEmail", (long)duration.TotalMilliseconds)))
            {
                // The body is built inside the timed block, so building it counts toward the
                // reported duration.
                var content = new VerifyEmailBody
                {
                    VerificationCode = verificationCode
                };

                await PostJsonAsync(verifyEmailUri, content, "verify-email", cancellationToken).ConfigureAwait(false);
            }
        }

        public async Task ContactUsAsync(string subject, string message, string reason, string contactMeanType,
            string contactMeanValue, CancellationToken cancellationToken)
        {
            var baseUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            var userName = await GetUserNameAsync().ConfigureAwait(false);
            // The user segment is the stored user name read just above.
            var contactUsUri = string.Format(ContactUsPathFormat, baseUri, userName);
            using (new DisposableStopwatch(duration => _eventTracker.Api("ContactUs", (long)duration.TotalMilliseconds)))
            {
                // The single contact mean from the arguments is wrapped in a one-element list,
                // because the body's ContactMean property is a list.
                var content = new ContactUsBody
                {
                    Subject = subject,
                    Message = message,
                    Reason = reason,
                    ContactMean = new List<ContactMeanBody>
                    {
                        new ContactMeanBody
                        {
                            Type = contactMeanType,
                            Value = contactMeanValue
                        }
                    }
                };

                await PostJsonAsync(contactUsUri, content, "contact-us", cancellationToken).ConfigureAwait(false);
            }
        }

        public async Task ResetPasswordAsync(string userName, string newPassword, string verificationCode, CancellationToken cancellationToken)
        {
            var baseUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            // As in VerifyEmailAsync, the user segment is the caller's userName argument, and the
            // stored name is not read.
            var resetPasswordUri = string.Format(ResetPasswordPathFormat, baseUri, userName);
            using (new DisposableStopwatch(duration => _eventTracker.Api("ResetPassword", (long)duration.TotalMilliseconds)))
            {
                // The new password and the verification code travel together in the body; the user
                // is identified only by the path.
                var content = new ResetPasswordBody
                {
                    NewPassword = newPassword,
                    VerificationCode = verificationCode
                };

                await PostJsonAsync(resetPasswordUri, content, "reset-password", cancellationToken).ConfigureAwait(false);
            }
        }
    }
}
