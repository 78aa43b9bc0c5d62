/*
 * Builds the OpenID Connect authorize URL for the login flow, for either a low or a high access
 * token. Both public methods call one private builder. The builder reads the country technical
 * configuration, picks scopes by token type, derives a PKCE S256 challenge from the caller's code
 * verifier and concatenates the query string. The caller keeps the verifier; only its hash travels
 * in the URL.
 */
using DradaDor.Base.Configuration.Exceptions;
using DradaDor.Base.Helpers;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Essentials;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums.Token;
using DradaDor.Localization;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Authenticate
{
    public class LoginService : ILoginService
    {
        /// <summary>
        /// This is a URL-encoded space, so scopes joined with it form one space-separated scope
        /// parameter. For example, openid and profile become openid%20profile.
        /// </summary>
        private const string ScopeElementsSeparator = "%20";

        private readonly ICountryTechnicalConfigurationProvider _countryTechnicalConfigurationProvider;
        private readonly ILocalize _localize;
        private readonly ISecureStorage _secureStorage;

        public LoginService(
            ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider,
            ILocalize localize,
            ISecureStorage secureStorage)
        {
            _countryTechnicalConfigurationProvider = countryTechnicalConfigurationProvider;
            _localize = localize;
            _secureStorage = secureStorage;
        }

        /// <summary>
        /// Hashes the ASCII bytes of the verifier with SHA-256 and encodes the digest through
        /// CodeVerifierHelper, matching the S256 method announced in the URL.
        /// </summary>
        private static string CreateCodeChallenge(string codeVerifier)
        {
            using var hashProvider = SHA256.Create();
            var byteArray = hashProvider.ComputeHash(Encoding.ASCII.GetBytes(codeVerifier));
            return CodeVerifierHelper.ToBase64(byteArray);
        }

        public Task<string> GetUriAsync(string codeVerifier, CancellationToken cancellationToken)
        {
            return GetUriAsync(TokenType.Low, codeVerifier, null, cancellationToken);
        }

        public Task<string> GetHighAccessTokenUriAsync(string codeVerifier, string requestId, CancellationToken cancellationToken)
        {
            return GetUriAsync(TokenType.High, codeVerifier, requestId, cancellationToken);
        }

        private async Task<string> GetUriAsync(
            TokenType tokenType,
            string codeVerifier,
            string requestId,
            CancellationToken cancellationToken)
        {
            var technicalConfiguration = await _countryTechnicalConfigurationProvider
                .GetTechnicalConfigurationAsync(cancellationToken, true)
                .ConfigureAwait(false);

            // Without configuration there is no base URI or client id, so the call fails with
            // ConfigurationException instead of building a partial URL.
            if (technicalConfiguration == null)
            {
                throw new ConfigurationException("Technical configuration is null", null);
            }

            var authentication = technicalConfiguration.Authentication;
            var scope = GetScope(tokenType, authentication);
            // State and nonce are new GUIDs on each call, and neither is returned to the caller.
            var state = Guid.NewGuid();
            var nonce = Guid.NewGuid();
            var cultureInfo = _localize.GetMostAppropriateCulture();
            var codeChallenge = CreateCodeChallenge(codeVerifier);
            // The stored login token is read on every call but is used only by the high-token
            // branch below.
            var token = await _secureStorage.GetAsync("LoginToken").ConfigureAwait(false);

            var optionalUriBuilder = new StringBuilder(authentication.Uri)
                .Append("/connect/authorize")
                .Append("?response_type=code")
                .Append($"&client_id={authentication.ClientId}")
                .Append($"&scope={scope}")
                .Append($"&prompt={authentication.Prompt}")
                .Append($"&display={authentication.Display}")
                .Append($"&redirect_uri={authentication.RedirectUri}")
                .Append($"&state={state}")
                .Append($"&nonce={nonce}")
                .Append($"&acr_values=tenant%3A{authentication.Tenant}")
                .Append(tokenType == TokenType.High ? string.Concat("%20at%3A", token, "%20dvi%3A", requestId) : string.Concat(string.Empty))
                .Append($"&ui_locales={cultureInfo}")
                .Append($"&code_challenge={codeChallenge}")
                .Append($"&code_challenge_method=S256");

            return optionalUriBuilder.ToString();
        }

        /// <summary>
        /// Low and High pick their own scope arrays, and any other type picks the default Scope. A
        /// null or empty array for the type also falls back to Scope before joining.
        /// </summary>
        private string GetScope(TokenType tokenType, AuthenticationConfiguration authentication)
        {
            var scopes = tokenType switch
            {
                TokenType.Low => authentication.LowScopes,
                TokenType.High => authentication.HighScopes,
                _ => authentication.Scope
            };

            if (scopes == null || scopes.Length == 0)
            {
                scopes = authentication.Scope;
            }

            return string.Join(ScopeElementsSeparator, scopes);
        }
    }
}
