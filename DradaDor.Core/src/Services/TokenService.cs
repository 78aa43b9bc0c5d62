/*
 * Exchanges credentials for tokens at the country's token endpoint: an authorization code with its
 * verifier, a refresh token, or an access token plus a target id for an autoconnect token. Each
 * public call loads the technical configuration and derives the endpoint from its authentication
 * URI. It builds a form of fixed fields merged with caller-supplied fields, adds user and device
 * headers plus an ApiKind tag, and posts the form through the benefit API client. The TokenDto
 * response is adapted into a Token, and no state is shared between calls beyond the injected
 * services.
 */
using DradaDor.Api.Base;
using DradaDor.Api.V1;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Api;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums.Token;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services
{
    /// <summary>
    /// Token service.
    /// </summary>
    public sealed class TokenService : ITokenService
    {
        /// <summary>
        /// UserId, DeviceId and ApiKind are the header keys sent with each token request posted
        /// here.
        /// </summary>
        private const string UserId = "UserId";
        private const string DeviceId = "DeviceId";
        private const string ApiKind = "ApiKind";
        private const string Username = "username";
        private const string Password = "password";
        private const string Tenant = "acr_values";
        private const string Scope = "scope";
        private const string ScopeElementsSeparator = " ";

        /// <summary>
        /// Form keys for the token endpoint; grant_type, code, redirect_uri, code_verifier and
        /// refresh_token match OAuth 2.0 token request parameters, with code_verifier coming from
        /// PKCE.
        /// </summary>
        private const string CodeFormField = "code";
        private const string RefreshTokenFormField = "refresh_token";
        private const string AutoconnectTokenFormField = "token";
        private const string TargetIdFormField = "target_id";
        private const string GrantTypeFormField = "grant_type";
        private const string RedirectUriFormField = "redirect_uri";
        private const string CodeVerifierFormField = "code_verifier";

        /// <summary>
        /// Assigned once in the constructor; the service keeps no other instance state between
        /// calls.
        /// </summary>
        private readonly IBenefitApiClient _benefitApiClient;
        private readonly ICountryTechnicalConfigurationProvider _countryConfigurationProvider;
        private readonly IUserDeviceInfoProvider _userDeviceInfoProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="TokenService"/> class.
        /// </summary>
        /// <param name="benefitApiClient">The benefit api client.</param>
        /// <param name="countryConfigurationProvider">The country configuration provider.</param>
        /// <param name="userDeviceInfoProvider">Interface for accessing user and device IDs.</param>
        public TokenService(IBenefitApiClient benefitApiClient, ICountryTechnicalConfigurationProvider countryConfigurationProvider, IUserDeviceInfoProvider userDeviceInfoProvider)
        {
            _benefitApiClient = benefitApiClient;
            _countryConfigurationProvider = countryConfigurationProvider;
            _userDeviceInfoProvider = userDeviceInfoProvider;
        }

        /// <summary>
        /// Builds a new dictionary per request, so callers can Add ApiKind without a duplicate key.
        /// A null, empty or whitespace ID is left out rather than sent blank, so the result may be
        /// empty.
        /// </summary>
        private async Task<Dictionary<string, string>> GetHeadersAsync()
        {
            var result = new Dictionary<string, string>();

            // Awaited one after the other, user ID first, then device ID.
            var userId = await _userDeviceInfoProvider.GetUserIdAsync().ConfigureAwait(false);
            var deviceId = await _userDeviceInfoProvider.GetDeviceIdAsync().ConfigureAwait(false);

            if (!string.IsNullOrWhiteSpace(userId))
            {
                result.Add(UserId, userId);
            }

            if (!string.IsNullOrWhiteSpace(deviceId))
            {
                result.Add(DeviceId, deviceId);
            }
            return result;
        }

        /// <inheritdoc />
        public Task<Token> GetTokenAsync(string code, string codeVerifier, Dictionary<string, string> localFormData, CancellationToken cancellationToken)
        {
            // Fixes the flow to the customer flow and delegates to the shared private overload.
            return GetTokenAsync(TokenFlow.TokenCustomerFlow, code, codeVerifier, localFormData, cancellationToken);
        }

        private async Task<Token> GetTokenAsync(TokenFlow flow, string code, string codeVerifier, Dictionary<string, string> localFormData, CancellationToken cancellationToken)
        {
            // Configuration is fetched on every call, so the endpoint and grant types follow
            // whatever the provider currently returns.
            var configuration = await _countryConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, true).ConfigureAwait(false);
            var uri = GetTokenUri(configuration);

            Token token = null;

            // With no endpoint, nothing is posted and the method returns null, so callers must
            // handle a null Token.
            if (!string.IsNullOrEmpty(uri))
            {
                var content = BuildGetTokenFormData(code, codeVerifier, localFormData, configuration);

                var headers = await GetHeadersAsync().ConfigureAwait(false);
                // The code exchange is tagged with the value of AutoconnectTokenFormField, which
                // is "token".
                headers.Add(ApiKind, AutoconnectTokenFormField);

                // The form is posted as form data and the TokenDto result is mapped by a newly
                // created adapter.
                var query = await _benefitApiClient.PostFormAsync<TokenDto>(uri, content, headers, cancellationToken).ConfigureAwait(false);
                var adapter = CreateTokenAdapter();
                token = adapter.Adapt(query);
            }

            return token;
        }

        /// <summary>
        /// Returns a new adapter for each request instead of a shared instance.
        /// </summary>
        private static TokenAdapter CreateTokenAdapter()
        {
            return new TokenAdapter();
        }

        /// <inheritdoc />
        public async Task<Token> RefreshTokenAsync(string refreshToken, Dictionary<string, string> localFormData, CancellationToken cancellationToken)
        {
            // Same sequence as the code exchange: configuration, endpoint, form, headers, post,
            // adapt.
            var configuration = await _countryConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, true).ConfigureAwait(false);
            var uri = GetTokenUri(configuration);

            Token token = null;

            if (!string.IsNullOrEmpty(uri))
            {
                var content = BuildRefreshTokenFormData(refreshToken, localFormData, configuration);

                var headers = await GetHeadersAsync().ConfigureAwait(false);
                // Refresh requests are tagged with the value "refresh_token".
                headers.Add(ApiKind, RefreshTokenFormField);

                var query = await _benefitApiClient.PostFormAsync<TokenDto>(uri, content, headers, cancellationToken).ConfigureAwait(false);
                var adapter = CreateTokenAdapter();
                token = adapter.Adapt(query);
            }

            return token;
        }

        /// <inheritdoc />
        public async Task<Token> GetAutoconnectTokenAsync(string accessToken, string targetId, Dictionary<string, string> localFormData, CancellationToken cancellationToken)
        {
            var configuration = await _countryConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, true).ConfigureAwait(false);
            var uri = GetTokenUri(configuration);

            Token token = null;

            if (!string.IsNullOrEmpty(uri))
            {
                var content = BuildAutoconnectTokenFormData(accessToken, targetId, localFormData, configuration);

                var headers = await GetHeadersAsync().ConfigureAwait(false);
                // Autoconnect requests carry a literal ApiKind value rather than one of the
                // constants.
                headers.Add(ApiKind, "autoconnect");

                var query = await _benefitApiClient.PostFormAsync<TokenDto>(uri, content, headers, cancellationToken).ConfigureAwait(false);
                var adapter = CreateTokenAdapter();
                token = adapter.Adapt(query);
            }

            return token;
        }

        /// <summary>
        /// Fixed fields come first; caller fields are then appended with Dictionary.Add. A local
        /// key equal to a fixed one, such as "grant_type", throws ArgumentException instead of
        /// overriding it.
        /// </summary>
        private static Dictionary<string, string> BuildGetTokenFormData(string code, string codeVerifier, Dictionary<string, string> localFormData, CountryTechnicalConfiguration configuration)
        {
            // The null-conditional chain yields null instead of throwing when configuration,
            // Authentication or Token is missing.
            var grantType = configuration?.Authentication?.Token?.GrantType;
            var redirectUri = configuration?.Authentication?.RedirectUri;

            var formData = new Dictionary<string, string>
            {
                { GrantTypeFormField, grantType },
                { RedirectUriFormField, redirectUri },
                { CodeFormField, code },
                { CodeVerifierFormField, codeVerifier },
            };
            if (localFormData != null)
            {
                foreach (var formDataItem in localFormData)
                {
                    formData.Add(formDataItem.Key, formDataItem.Value);
                }
            }
            return formData;
        }

        private static Dictionary<string, string> BuildRefreshTokenFormData(string refreshToken, Dictionary<string, string> localFormData, CountryTechnicalConfiguration configuration)
        {
            // For a refresh token r, the form starts as refresh_token=r and
            // grant_type=RefreshGrantType from configuration, followed by any local fields.
            var grantType = configuration?.Authentication?.Token.RefreshGrantType;

            var formData = new Dictionary<string, string>
            {
                { RefreshTokenFormField, refreshToken },
                { GrantTypeFormField, grantType },
            };
            // Same merge rule as the code exchange: a null localFormData adds nothing, and a
            // duplicate key throws.
            if (localFormData != null)
            {
                foreach (var formDataItem in localFormData)
                {
                    formData.Add(formDataItem.Key, formDataItem.Value);
                }
            }
            return formData;
        }

        private static Dictionary<string, string> BuildAutoconnectTokenFormData(string accessToken, string targetId, Dictionary<string, string> localFormData, CountryTechnicalConfiguration configuration)
        {
            // For access token a and target t, the form holds token=a,
            // grant_type=AutoconnectGrantType and target_id=t.
            var grantType = configuration?.Authentication?.Token.AutoconnectGrantType;

            var formData = new Dictionary<string, string>
            {
                { AutoconnectTokenFormField, accessToken },
                { GrantTypeFormField, grantType },
                { TargetIdFormField, targetId },
            };
            // Local fields are merged last with Add, so they cannot replace token, grant_type or
            // target_id.
            if (localFormData != null)
            {
                foreach (var formDataItem in localFormData)
                {
                    formData.Add(formDataItem.Key, formDataItem.Value);
                }
            }
            return formData;
        }

        /// <summary>
        /// Requires configuration and its Authentication to be non-null; otherwise a
        /// NullReferenceException is thrown before any request is built.
        /// </summary>
        private static string GetTokenUri(CountryTechnicalConfiguration configuration)
        {
            // Appends the fixed path to the configured base, so a base URI B becomes B followed by
            // "/connect/token".
            return configuration.Authentication.Uri + "/connect/token";
        }
    }
}
