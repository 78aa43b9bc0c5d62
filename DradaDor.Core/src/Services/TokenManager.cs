using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Essentials;
using DradaDor.Core.AppServices.Token;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums.Token;
using Newtonsoft.Json.Linq;

namespace DradaDor.Core.Services
{
    /// <summary>
    /// Keeps the sign-in tokens in secure storage: the login token with its refresh token and user
    /// name, and the high token obtained after strong customer authentication. Each token is stored
    /// with its expiry date, and the login token is renewed with the refresh token once it expires.
    /// </summary>
    public class TokenManager : ITokenManager
    {
        private const string LoginTokenKey = "LoginToken";
        private const string HighTokenKey = "HighToken";
        private const string RefreshTokenKey = "RefreshToken";
        private const string UserNameKey = "UserName";
        private const string ExpirationDateSuffix = "ExpirationDate";
        private const string ScopeClaim = "scope";
        private const string ExpirationClaim = "exp";
        private const string ScopeSeparator = " ";

        private readonly ITokenAppServiceFactory _tokenAppServiceFactory;
        private readonly ISecureStorage _secureStorage;
        private readonly ICountryTechnicalConfigurationProvider _countryTechnicalConfigurationProvider;

        public TokenManager(ITokenAppServiceFactory tokenAppServiceFactory,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider)
        {
            _tokenAppServiceFactory = tokenAppServiceFactory;
            _secureStorage = secureStorage;
            _countryTechnicalConfigurationProvider = countryTechnicalConfigurationProvider;
        }

        public Task<Token> RetrieveAsync(string code, string codeVerifier, CancellationToken cancellationToken)
        {
            return RetrieveAsync(TokenType.Low, code, codeVerifier, cancellationToken);
        }

        /// <summary>
        /// Exchanges the code and stores the token under the key of its type; a login token also
        /// stores the refresh token and the user name read from the id token. A failed exchange
        /// is raised as an AuthenticationException around the service error.
        /// </summary>
        public async Task<Token> RetrieveAsync(TokenType tokenType, string code, string codeVerifier, CancellationToken cancellationToken)
        {
            Token token;
            try
            {
                var appService = await _tokenAppServiceFactory.GetTokenAsync(code, codeVerifier, null, cancellationToken).ConfigureAwait(false);
                token = await appService.GetAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (ServiceException serviceException)
            {
                throw new AuthenticationException(serviceException.Message, AuthenticationErrorReason.Unknown, serviceException);
            }

            if (token != null)
            {
                await StoreAsync(GetStorageKey(tokenType), token).ConfigureAwait(false);
            }

            return token;
        }

        /// <summary>
        /// Renews the login token with the stored refresh token when it has expired, or always when
        /// shouldForceRenew is true. Without a refresh token nothing is done. A refresh token the
        /// server refuses (400 or 401) means the connection expired.
        /// </summary>
        public async Task RefreshAndStoreAsync(bool shouldForceRenew, CancellationToken cancellationToken)
        {
            var refreshToken = await _secureStorage.GetAsync(RefreshTokenKey).ConfigureAwait(false);
            if (string.IsNullOrEmpty(refreshToken))
            {
                return;
            }

            if (!shouldForceRenew && !await IsAccessTokenExpiredAsync(cancellationToken).ConfigureAwait(false))
            {
                return;
            }

            Token token;
            try
            {
                var appService = await _tokenAppServiceFactory.RefreshTokenAsync(refreshToken, null, cancellationToken).ConfigureAwait(false);
                token = await appService.GetAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (ServiceException serviceException) when (serviceException.IsBadRequest || serviceException.IsUnauthorized)
            {
                throw new AuthenticationException(serviceException.Message, AuthenticationErrorReason.ConnectionExpired, serviceException);
            }

            if (token != null)
            {
                await StoreAsync(LoginTokenKey, token).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// A token that is not stored reads as expired; a stored token without an expiry date never
        /// expires.
        /// </summary>
        public async Task<bool> IsTokenExpiredAsync(TokenType tokenType, CancellationToken cancellationToken)
        {
            var key = GetStorageKey(tokenType);
            var token = await _secureStorage.GetAsync(key).ConfigureAwait(false);
            if (string.IsNullOrEmpty(token))
            {
                return true;
            }

            var expirationDate = await _secureStorage.GetAsync(key + ExpirationDateSuffix).ConfigureAwait(false);
            if (string.IsNullOrEmpty(expirationDate))
            {
                return false;
            }

            var expiresAt = DateTime.Parse(expirationDate, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            return DateTime.UtcNow >= expiresAt;
        }

        public Task<bool> IsAccessTokenExpiredAsync(CancellationToken cancellationToken)
        {
            return IsTokenExpiredAsync(TokenType.Low, cancellationToken);
        }

        public async Task<AutoconnectTarget> GetAutoconnectTargetFromKeyAsync(string targetKey, CancellationToken cancellationToken)
        {
            var configuration = await _countryTechnicalConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken).ConfigureAwait(false);

            return configuration?.Authentication?.AutoconnectTargets?.FirstOrDefault(target => target.Id == targetKey);
        }

        /// <summary>
        /// Asks for a token to open the target already signed in, from the current login token;
        /// without a login token this raises a MissingToken AuthenticationException.
        /// </summary>
        public async Task<string> GetAutoconnectTokenAsync(AutoconnectTarget target, CancellationToken cancellationToken)
        {
            if (target == null)
            {
                return null;
            }

            await RefreshAndStoreAsync(false, cancellationToken).ConfigureAwait(false);
            var loginToken = await _secureStorage.GetAsync(LoginTokenKey).ConfigureAwait(false);
            if (string.IsNullOrEmpty(loginToken))
            {
                throw new AuthenticationException("No login token to connect automatically with", AuthenticationErrorReason.MissingToken);
            }

            var appService = await _tokenAppServiceFactory.GetAutoConnectTokenAsync(loginToken, target.Id, null, cancellationToken).ConfigureAwait(false);
            var token = await appService.GetAsync(cancellationToken).ConfigureAwait(false);

            return token?.AutoconnectToken ?? token?.AccessToken;
        }

        public Task<string> GetUserLoginTokenAsync(CancellationToken cancellationToken)
        {
            return _secureStorage.GetAsync(LoginTokenKey);
        }

        /// <summary>
        /// The scopes granted to the login token (its "scope" claim), else the configured login
        /// scopes, separated by spaces.
        /// </summary>
        public async Task<string> GetUserLoginScopesAsync(CancellationToken cancellationToken)
        {
            var loginToken = await _secureStorage.GetAsync(LoginTokenKey).ConfigureAwait(false);
            var scope = ReadClaim(loginToken, ScopeClaim);
            if (scope is JArray scopes)
            {
                return string.Join(ScopeSeparator, scopes.Values<string>());
            }

            if (scope != null)
            {
                return scope.Value<string>();
            }

            var configuration = await _countryTechnicalConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken).ConfigureAwait(false);
            var configuredScopes = configuration?.Authentication?.LowScopes ?? configuration?.Authentication?.Scope;

            return configuredScopes != null ? string.Join(ScopeSeparator, configuredScopes) : null;
        }

        /// <summary>
        /// A token type is in use once a token of that type is stored.
        /// </summary>
        public async Task<bool> IsTokenTypeEnabledAsync(TokenType tokenType, CancellationToken cancellationToken)
        {
            var token = await _secureStorage.GetAsync(GetStorageKey(tokenType)).ConfigureAwait(false);

            return !string.IsNullOrEmpty(token);
        }

        private static string GetStorageKey(TokenType tokenType)
        {
            return tokenType == TokenType.High ? HighTokenKey : LoginTokenKey;
        }

        /// <summary>
        /// Stores the access token and its expiry date (from expires_in, else from the token's own
        /// "exp" claim). The login token also keeps the refresh token and user name when given.
        /// </summary>
        private async Task StoreAsync(string key, Token token)
        {
            await _secureStorage.SetAsync(key, token.AccessToken).ConfigureAwait(false);

            DateTime? expiresAt = null;
            if (token.ExpiresIn > 0)
            {
                expiresAt = DateTime.UtcNow.AddSeconds(token.ExpiresIn);
            }
            else if (ReadClaim(token.AccessToken, ExpirationClaim) is JValue expiration && expiration.Type == JTokenType.Integer)
            {
                expiresAt = DateTimeOffset.FromUnixTimeSeconds(expiration.Value<long>()).UtcDateTime;
            }

            if (expiresAt.HasValue)
            {
                await _secureStorage.SetAsync(key + ExpirationDateSuffix, expiresAt.Value.ToString("o", CultureInfo.InvariantCulture)).ConfigureAwait(false);
            }
            else
            {
                _secureStorage.Remove(key + ExpirationDateSuffix);
            }

            if (key != LoginTokenKey)
            {
                return;
            }

            if (!string.IsNullOrEmpty(token.RefreshToken))
            {
                await _secureStorage.SetAsync(RefreshTokenKey, token.RefreshToken).ConfigureAwait(false);
            }

            if (!string.IsNullOrEmpty(token.UserName))
            {
                await _secureStorage.SetAsync(UserNameKey, token.UserName).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Reads a claim of a JWT without checking its signature; null when the token is not a JWT.
        /// </summary>
        private static JToken ReadClaim(string jwt, string claim)
        {
            var segments = jwt?.Split('.');
            if (segments == null || segments.Length != 3)
            {
                return null;
            }

            try
            {
                var payload = segments[1].Replace('-', '+').Replace('_', '/');
                payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');
                var json = Encoding.UTF8.GetString(Convert.FromBase64String(payload));

                return JObject.Parse(json)[claim];
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
