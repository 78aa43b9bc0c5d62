/*
 * Sends account creation and deletion requests to the users endpoint of the benefits service. Each
 * call builds its address by formatting a path template with the base URI from the inherited
 * GetUriAsync, and turns the model into a request body through an adapter. It then issues the POST
 * or DELETE through inherited helpers inside a timing scope that reports the elapsed time to the
 * event tracker.
 */
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.V1.Adapters;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models;
using DradaDor.Models.IdentityProof;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.V1.Account
{
    public class AccountApi : BenefitsApiBaseV1, IAccountApi
    {
        private const string FormatNullException = "Account Api, the format for Uri is null.";
        private const string CreateAccountPathFormat = "{0}/users/";
        private readonly IEventTracker _eventTracker;

        protected override string ApiKind => ApiKindHelper.Users;

        public AccountApi(
            IBenefitApiClient benefitApiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IEventTracker eventTracker,
            IUserDeviceInfoProvider userDeviceInfoProvider)
            : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
        }

        public async Task CreateAsync(Models.Account account, CancellationToken cancellationToken)
        {
            var uri = await ComputeUriAsync(CreateAccountPathFormat, cancellationToken).ConfigureAwait(false);

            var accountDto = new AccountAdapter().Adapt(account);

            // The timing scope wraps only the request, since URI building and adapting happen
            // before it. The callback truncates the duration to whole milliseconds, so 152.9 ms is
            // reported as 152 under "CreateAccount".
            using (new DisposableStopwatch(new Action<TimeSpan>(duration => _eventTracker.Api("CreateAccount", (long)duration.TotalMilliseconds))))
            {
                await PostJsonAsync(uri, accountDto, "create-account", cancellationToken).ConfigureAwait(false);
            }
        }

        public async Task DeleteAsync(PasswordIdentityProof identityProof, CancellationToken cancellationToken)
        {
            // The user name is read first because it becomes the last path segment. With a base
            // URI of "base" and a user "u1", the formatted address is "base/users/u1".
            var userName = await GetUserNameAsync().ConfigureAwait(false);
            var uri = await ComputeUriAsync(CreateAccountPathFormat + userName, cancellationToken).ConfigureAwait(false);

            var removeAccountDto = new RemoveAccountAdapter().Adapt(identityProof);
            // A null body from the adapter stops the deletion before any request is sent. It
            // surfaces as a ServiceException of kind Unknown that wraps an ArgumentNullException.
            if (removeAccountDto == null)
                throw new ServiceException(ServiceErrorKind.Unknown, new ArgumentNullException(nameof(removeAccountDto), "Invalid account data"));

            using (new DisposableStopwatch(new Action<TimeSpan>(duration => _eventTracker.Api("RemoveAccount", (long)duration.TotalMilliseconds))))
            {
                await DeleteAsync(uri, removeAccountDto, "remove-account", cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Replaces the {0} placeholder of the given template with the base URI, so "{0}/users/"
        /// becomes that URI followed by "/users/".
        /// </summary>
        private async Task<string> ComputeUriAsync(string format, CancellationToken cancellationToken)
        {
            var beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);

            var uri = string.Format(format, beneficiaryUri);

            return uri;
        }
    }
}
