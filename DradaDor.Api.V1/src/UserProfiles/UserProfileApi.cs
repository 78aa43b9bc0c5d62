/*
 * Reads and edits the profile of the stored user over the benefits API. Profile URIs are built by
 * filling a path template with the base URI and the lower-cased stored user name, and these two
 * values are fetched in parallel. The edition configuration URI needs only the base URI. Reads go
 * through a GET and an adapter that produces models. Writes first adapt the model to a DTO and
 * send nothing when the adapter returns null; otherwise they PATCH the profile or POST the
 * password and email changes. Each request is timed and reported to the event tracker under its
 * own event name.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.V1;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models;
using DradaDor.Base.Services.Essentials;
using DradaDor.Api.V1.Adapters;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Utilities;

namespace DradaDor.Api.V1.UserProfiles
{
    public class UserProfileApi : BenefitsApiBaseV1, IUserProfileApi
    {
        /// <summary>
        /// Slots are {0} for the base URI and {1} for the user name. UserEditionConfigurationPath
        /// has only {0} because it is filled by BuildProfileConfigurationUriAsync.
        /// </summary>
        private const string UserProfilePathFormat = "{0}/users/{1}";
        private const string UserEditionConfigurationPath = "{0}/configurations/user-edition";
        private const string ChangeUserPasswordPathFormat = "{0}/users/{1}/actions/change-password";
        private const string ChangeEmailPathFormat = "{0}/users/{1}/actions/change-email";
        private const string RequestChangeEmailPathFormat = "{0}/users/{1}/actions/request-change-email";

        private readonly IEventTracker _eventTracker;
        protected override string ApiKind => "users";

        public UserProfileApi(IBenefitApiClient benefitApiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IEventTracker eventTracker,
            IUserDeviceInfoProvider userDeviceInfoProvider)
            : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
        }

        public async Task<UserProfile> GetUserProfileAsync(Dictionary<string, string> parameters, CancellationToken cancellationToken)
        {
            // The caller's parameters become query string entries on the profile URI. A null
            // response or null Data passes null to the adapter.
            var userProfileDto = await GetUserProfileDtoAsync(parameters, cancellationToken)
                .ConfigureAwait(false);
            return new UserProfileAdapter()
                .Adapt(userProfileDto?.Data);
        }

        public async Task<UserProfileEditionConfiguration> GetUserProfileEditionConfigurationAsync(CancellationToken cancellationToken)
        {
            var dto = await GetUserProfileEditionConfigurationDtoAsync(cancellationToken)
                .ConfigureAwait(false);
            // This adapter also receives the event tracker, unlike the other adapters in this
            // class.
            return new UserProfileEditionConfigurationAdapter(_eventTracker)
                .Adapt(dto?.Data);
        }

        private async Task<ResponseDto<UserProfileEditionConfigurationDto>> GetUserProfileEditionConfigurationDtoAsync(CancellationToken cancellationToken)
        {
            var uri = await BuildProfileConfigurationUriAsync(UserEditionConfigurationPath, cancellationToken)
                .ConfigureAwait(false);
            using (new DisposableStopwatch(duration => _eventTracker.Api("EditUserProfileConfiguration", (long)duration.TotalMilliseconds)))
            {
                // The GET is awaited inside the using block, so the stopwatch is disposed only
                // after the request completes and the timing covers the whole call.
                return await GetAsync<ResponseDto<UserProfileEditionConfigurationDto>>(uri, "get-edit-profile-configuration", cancellationToken).ConfigureAwait(false);
            }
        }

        private async Task<ResponseDto<UserProfileDto>> GetUserProfileDtoAsync(Dictionary<string, string> parameters, CancellationToken cancellationToken)
        {
            var baseUri = await BuildProfileUriAsync(UserProfilePathFormat, cancellationToken)
                .ConfigureAwait(false);
            // AddParameters returns a Uri, and its AbsoluteUri string is the address that is
            // requested.
            var finalUri = UriUtilities.AddParameters(baseUri, parameters);
            using (new DisposableStopwatch(duration => _eventTracker.Api("UserProfile", (long)duration.TotalMilliseconds)))
            {
                return await GetAsync<ResponseDto<UserProfileDto>>(finalUri.AbsoluteUri, "profile", cancellationToken)
                    .ConfigureAwait(false);
            }
        }

        public async Task EditUserProfileAsync(UserProfile userProfile, CancellationToken cancellationToken)
        {
            var dto = new EditUserProfileAdapter().Adapt(userProfile);
            // A null DTO from the adapter skips the request entirely: no URI is built, nothing is
            // sent and no timing is reported.
            if (dto != null)
            {
                var uri = await BuildProfileUriAsync(UserProfilePathFormat, cancellationToken).ConfigureAwait(false);
                using (new DisposableStopwatch(duration => _eventTracker.Api("EditUserProfile", (long)duration.TotalMilliseconds)))
                {
                    // Argument order differs from PostJsonAsync: here the request name comes
                    // before the body.
                    await PatchJsonAsync(uri, "edit-profile", dto, cancellationToken).ConfigureAwait(false);
                }
            }
        }

        public async Task ChangeUserPasswordAsync(UserPassword userPassword, CancellationToken cancellationToken)
        {
            var dto = new UserPasswordAdapter().Adapt(userPassword);
            // Same skip-on-null rule as EditUserProfileAsync; the password DTO is POSTed to the
            // change-password action of the stored user.
            if (dto != null)
            {
                var uri = await BuildProfileUriAsync(ChangeUserPasswordPathFormat, cancellationToken).ConfigureAwait(false);
                using (new DisposableStopwatch(duration => _eventTracker.Api("ChangePassword", (long)duration.TotalMilliseconds)))
                {
                    await PostJsonAsync(uri, dto, "change-password", cancellationToken).ConfigureAwait(false);
                }
            }
        }

        public async Task ChangeEmailAsync(ChangeEmail changeEmail, CancellationToken cancellationToken)
        {
            var dto = new ChangeEmailAdapter().Adapt(changeEmail);
            // Same skip-on-null rule; the DTO goes to the change-email action.
            if (dto != null)
            {
                var uri = await BuildProfileUriAsync(ChangeEmailPathFormat, cancellationToken).ConfigureAwait(false);
                using (new DisposableStopwatch(duration => _eventTracker.Api("ChangeEmail", (long)duration.TotalMilliseconds)))
                {
                    await PostJsonAsync(uri, dto, "change-email", cancellationToken).ConfigureAwait(false);
                }
            }
        }

        public async Task RequestChangeEmailAsync(RequestChangeEmail requestChangeEmail, CancellationToken cancellationToken)
        {
            var dto = new RequestChangeEmailAdapter().Adapt(requestChangeEmail);
            // Same skip-on-null rule; the DTO goes to the request-change-email action.
            if (dto != null)
            {
                var uri = await BuildProfileUriAsync(RequestChangeEmailPathFormat, cancellationToken).ConfigureAwait(false);
                using (new DisposableStopwatch(duration => _eventTracker.Api("RequestChangeEmail", (long)duration.TotalMilliseconds)))
                {
                    await PostJsonAsync(uri, dto, "request-change-email", cancellationToken).ConfigureAwait(false);
                }
            }
        }

        private async Task<string> BuildProfileConfigurationUriAsync(string format, CancellationToken cancellationToken)
        {
            var beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            // Only one argument is passed, so a template that uses {1} would make string.Format
            // throw a FormatException.
            var uri = string.Format(format, beneficiaryUri);
            return uri;
        }
        
        private async Task<string> BuildProfileUriAsync(string format, CancellationToken cancellationToken)
        {
            // Both lookups start before either is awaited, so they run at the same time. WhenAll
            // surfaces a failure from either one before the results are read.
            var beneficiaryUriTask = GetUriAsync(cancellationToken);
            var userNameTask = GetUserNameAsync();
            await Task.WhenAll(beneficiaryUriTask, userNameTask).ConfigureAwait(false);

            var beneficiaryUri = await beneficiaryUriTask.ConfigureAwait(false);
            var userName = await userNameTask.ConfigureAwait(false);

            // The user name is lower-cased with the current culture, so "User1" gives
            // "{base}/users/user1". A null name becomes an empty segment instead of throwing as it
            // does in TransactionsApi.
            return string.Format(format, beneficiaryUri, userName?.ToLower() ?? string.Empty);
        }
    }
}
