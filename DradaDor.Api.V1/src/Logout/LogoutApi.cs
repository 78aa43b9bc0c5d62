/*
 * Revokes the stored login tokens at the authentication server's revocation endpoint. Each token
 * is removed from secure storage after its revocation call returns. FullRevocationAsync always
 * revokes the low token and also revokes the high token when one is stored and differs from it;
 * the revocations run concurrently. Each revocation re-reads its own token and fetches the
 * technical configuration to get the authentication URI and client credentials, which are posted
 * as a form. The header override replaces the base headers entirely.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Base.Configuration.Exceptions;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums.Token;

namespace DradaDor.Api.V1.Logout
{
    public class LogoutApi : BenefitsApiBaseV1, ILogoutApi
    {
        private readonly ISecureStorage _secureStorage;
        private readonly ICountryTechnicalConfigurationProvider _countryConfigurationProvider;
        /// <summary>
        /// Header name under which a non-null route kind is sent.
        /// </summary>
        private const string RouteKind = "X-Route-Kind";

        protected override string ApiKind => "connect";

        public LogoutApi(
            IBenefitApiClient benefitApiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IUserDeviceInfoProvider userDeviceInfoProvider)
            : base(
                benefitApiClient,
                secureStorage,
                countryConfigurationProvider,
                tokenManager,
                userDeviceInfoProvider)
        {
            _secureStorage = secureStorage;
            _countryConfigurationProvider = countryConfigurationProvider;
        }

        public async Task FullRevocationAsync(CancellationToken cancellationToken)
        {
            string lowToken = await _secureStorage.GetAsync("LoginToken").ConfigureAwait(false);
            string highToken = await _secureStorage.GetAsync("HighToken").ConfigureAwait(false);
            // With no low token the method returns before any revocation, even if a high token is
            // stored; that high token stays in storage.
            if (lowToken is null) return;
            var tasks = new List<Task>() { RevokeTokenAsync(TokenType.Low, cancellationToken) };
            // When the high token equals the low token it is revoked only once, through the low
            // revocation. That revocation removes only the "LoginToken" entry.
            if (highToken != null && !lowToken.Equals(highToken))
                tasks.Add(RevokeTokenAsync(TokenType.High, cancellationToken));
            await Task.WhenAll(tasks).ConfigureAwait(false);
        }

        /// <summary>
        /// Any token type other than High maps to "LoginToken". A missing token or missing
        /// authentication section throws ConfigurationException before any request is made, so
        /// storage is left untouched.
        /// </summary>
        private async Task RevokeTokenAsync(TokenType tokenType, CancellationToken cancellationToken)
        {
            string tokenKey = tokenType == TokenType.High ? "HighToken" : "LoginToken";
            Task<string> tokenTask = _secureStorage.GetAsync(tokenKey);
            Task<CountryTechnicalConfiguration> configurationTask =
                _countryConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, true);
            await Task.WhenAll(tokenTask, configurationTask).ConfigureAwait(false);
            string token = await tokenTask.ConfigureAwait(false);
            CountryTechnicalConfiguration configuration = await configurationTask.ConfigureAwait(false);

            AuthenticationConfiguration auth = configuration?.Authentication;
            if (token is null || auth is null) throw new ConfigurationException($"Invalid configuration to call api, no taken or authentication information for {tokenType}");

            await PostFormAsync(
                auth.Uri + "/connect/revocation", new Dictionary<string, string>()
                {
                    {"token", token},
                    {"client_id", auth.ClientId},
                    {"client_secret", auth.ClientSecret}
                },
                "revocation",
                cancellationToken).ConfigureAwait(false);
            // Runs only if PostFormAsync completed without throwing. A failed revocation leaves
            // the token in storage.
            _secureStorage.Remove(tokenKey);
        }

        /// <summary>
        /// Does not call the base implementation, so none of the base headers are sent. It returns
        /// the token type hint, plus the route kind when one is given, as an already completed
        /// task.
        /// </summary>
        protected override Task<Dictionary<string, string>> GetHeaderAsync(string routeKind,
            CancellationToken cancellationToken)
        {
            var headers = new Dictionary<string, string>() { { "token_type_hint", "access_token" } };
            if (routeKind != null)
                headers.Add(RouteKind, routeKind);
            return Task.FromResult(headers);
        }
    }
}
