/*
 * Downloads the remote feature configuration for a country and operating system and wraps it in a
 * CountryFeaturesConfigurationApiResponse. The address is built from the global remote
 * configuration (base URI, version, app id), the country's lower-cased locale, the OS code and the
 * last known timestamp, plus common query parameters. Each request carries the configured headers
 * plus a bearer token read from secure storage under LoginToken. An expired token is refreshed
 * before the call, and an unauthorized response triggers one refresh and one retry. If a refresh
 * reports an expired connection, the logout service is notified and an unauthorized
 * ServiceException is thrown.
 */
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Api.V1.Adapters.Configuration;
using DradaDor.Api.V1.Dtos.Configuration;
using DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Configuration.Exceptions;
using DradaDor.Base.Configuration.State;
using DradaDor.Base.Services.Utilities;

namespace DradaDor.Api.V1.RemoteConfiguration
{
    public class FeaturesRemoteConfigurationApi : IFeaturesRemoteConfigurationApi
    {
        private const string AuthorizationHeader = "Authorization";

        private readonly IEventTracker _eventTracker;
        private readonly IGlobalConfigurationProvider _globalConfigurationProvider;
        private readonly ITokenManager _tokenManager;
        private readonly ILogoutService _logoutService;

        private readonly IBenefitApiClient _benefitApiClient;

        private readonly ICountryService _countryService;


        private readonly ISecureStorage _secureStorage;

        public FeaturesRemoteConfigurationApi(IEventTracker eventTracker,
                                           IGlobalConfigurationProvider globalConfigurationProvider,
                                           IBenefitApiClient benefitApiClient,
                                           ICountryService countryService,
                                           ITokenManager tokenManager,
                                           ISecureStorage secureStorage,
                                           ILogoutService logoutService)
        {
            _eventTracker = eventTracker;
            _globalConfigurationProvider = globalConfigurationProvider;
            _benefitApiClient = benefitApiClient;
            _countryService = countryService;
            _secureStorage = secureStorage;
            _tokenManager = tokenManager;
            _logoutService = logoutService;
        }

        /// <summary>
        /// Placeholders: {0} base URI, {1} version, {2} app id, {3} lower-cased locale, {4} OS
        /// code, {5} timestamp, or empty when none is known.
        /// </summary>
        private const string PathFormat = "{0}/api/{1}/configurations/{2}-{3}-{4}/feature-configuration/{5}";

        /// <inheritdoc/>
        public async Task<CountryFeaturesConfigurationApiResponse> GetFeaturesCountryConfigurationAsync(Country country, string osCode, long? latestTimestamp, CancellationToken cancellationToken)
        {
            var uri = await BuildUriAsync(osCode, country, latestTimestamp, cancellationToken).ConfigureAwait(false);

            RemoteConfigurationDataDto<CountryFeaturesConfigurationDto> configuration;

            // The timed block covers header and token handling as well as the GET, including any
            // refresh and retry inside GetAsync.
            using (new DisposableStopwatch(ts => _eventTracker.Api("RemoteCountryFeaturesConfiguration", (long)ts.TotalMilliseconds)))
            {
                try
                {
                    configuration = await GetAsync(uri, cancellationToken).ConfigureAwait(false);

                    // A null payload, configuration or feature list is reported as no new
                    // configuration rather than as an error.
                    if (configuration?.Configuration?.Features == null)
                    {
                        return new CountryFeaturesConfigurationApiResponse(null, null);
                    }
                }
                catch (ServiceException s) when (s.IsUnchanged)
                {
                    return new CountryFeaturesConfigurationApiResponse(null, null);
                }
            }

            // configuration and its Configuration are non-null here, because every null case
            // returned earlier inside the try.
            return new CountryFeaturesConfigurationApiResponse(
                new CountryFeaturesConfigurationAdapter().Adapt(configuration.Configuration), configuration.Timestamp);
        }

        /// <summary>
        /// Throws ConfigurationException when no remote configuration is available. A null
        /// timestamp leaves the last segment empty, so the path ends in feature-configuration/,
        /// while timestamp 1234 gives feature-configuration/1234. A null locale also formats as an
        /// empty segment, because string.Format renders null arguments as empty.
        /// </summary>
        private async Task<string> BuildUriAsync(string osCode, Country country, long? latestTimestamp, CancellationToken cancellationToken)
        {
            var configuration = await _globalConfigurationProvider.GetRemoteConfigurationAsync(cancellationToken).ConfigureAwait(false);
            if (configuration is null) throw new ConfigurationException(nameof(configuration), country.ToString());

            var countryCode = await _countryService.GetLocaleFromCountryAsync(country, cancellationToken).ConfigureAwait(false);
            var timestamp = string.Empty;

            countryCode = countryCode?.ToLowerInvariant();

            if (latestTimestamp != null)
                timestamp = latestTimestamp.Value.ToString();

            var uri = string.Format(PathFormat, configuration.Uri, configuration.Version, configuration.AppId, countryCode, osCode, timestamp);
            var finalUri = uri.AddParameters(ApiParameters.Build());
            return finalUri.AbsoluteUri;
        }

        /// <summary>
        /// Only an unauthorized ServiceException is retried, and only once:
        /// RefreshAndStoreAsync(true) runs, then GetInternalAsync rebuilds the headers and repeats
        /// the GET. A second unauthorized failure, or an AuthenticationException with any other
        /// reason, propagates unchanged.
        /// </summary>
        private async Task<RemoteConfigurationDataDto<CountryFeaturesConfigurationDto>> GetAsync(string uri,
                                                                        CancellationToken cancellationToken)
        {
            try
            {
                return await GetInternalAsync(uri, cancellationToken).ConfigureAwait(false);
            }
            catch (ServiceException s) when (s.IsUnauthorized)
            {
                try
                {
                    await _tokenManager.RefreshAndStoreAsync(true, cancellationToken).ConfigureAwait(false);
                    return await GetInternalAsync(uri, cancellationToken).ConfigureAwait(false);
                }
                catch (AuthenticationException ae) when (ae.Reason == AuthenticationErrorReason.ConnectionExpired)
                {
                    await _logoutService.ConnectionExpiredAsync(cancellationToken).ConfigureAwait(false);
                    throw new ServiceException(ServiceErrorKind.Unauthorized);
                }
            }
        }

        private async Task<RemoteConfigurationDataDto<CountryFeaturesConfigurationDto>> GetInternalAsync(string uri,
                                                                               CancellationToken cancellationToken)
        {
            // Headers are rebuilt on every call, so the retry after a refresh reads the token from
            // secure storage again.
            IDictionary<string, string> header = await GetHeaderAsync(cancellationToken).ConfigureAwait(false);

            var result = await _benefitApiClient.GetAsync<ResponseObjectDto<RemoteConfigurationDataDto<CountryFeaturesConfigurationDto>>>(uri, header, cancellationToken).ConfigureAwait(false);
            return result?.Data;
        }

        private async Task<Dictionary<string, string>> GetHeaderAsync(CancellationToken cancellationToken)
        {
            var remoteConfiguration = await _globalConfigurationProvider.GetRemoteConfigurationAsync(cancellationToken).ConfigureAwait(false);
            // The configured headers are copied into a new dictionary, so adding Authorization
            // does not touch the dictionary held by the remote configuration.
            var headers = remoteConfiguration?.Headers == null ? new Dictionary<string, string>() : new Dictionary<string, string>(remoteConfiguration.Headers);
            string userToken = await GetUserTokenAsync(cancellationToken).ConfigureAwait(false);
            headers.Add(AuthorizationHeader, "Bearer " + userToken);
            return headers;
        }

        /// <summary>
        /// Reads the stored token first and, only when the access token is reported expired,
        /// refreshes and then reads storage again, so the value returned is whatever is stored
        /// after the refresh.
        /// </summary>
        private async Task<string> GetUserTokenAsync(CancellationToken cancellationToken)
        {
            var userToken = await GetLoginTokenFromSecureStorageAsync().ConfigureAwait(false);

            var accessTokenExpired = await _tokenManager.IsAccessTokenExpiredAsync(cancellationToken).ConfigureAwait(false);

            if (accessTokenExpired)
            {
                try
                {
                    await _tokenManager.RefreshAndStoreAsync(true, cancellationToken).ConfigureAwait(false);
                }
                catch (AuthenticationException ae) when (ae.Reason == AuthenticationErrorReason.ConnectionExpired)
                {
                    await _logoutService.ConnectionExpiredAsync(cancellationToken).ConfigureAwait(false);
                    throw new ServiceException(ServiceErrorKind.Unauthorized);
                }

                userToken = await GetLoginTokenFromSecureStorageAsync().ConfigureAwait(false);
            }

            return userToken;
        }

        private Task<string> GetLoginTokenFromSecureStorageAsync() => _secureStorage.GetAsync("LoginToken");
    }
}
