/*
 * Downloads the remote technical configuration for a country and operating system and wraps it in
 * a CountryTechnicalConfigurationApiResponse. The address is built as for the feature
 * configuration, from the global remote configuration, the country's lower-cased locale, the OS
 * code and the last timestamp, with common query parameters appended. Unlike the feature request,
 * this one carries only the headers listed in the remote configuration, with no bearer token and
 * no retry. An unchanged response, or a configuration missing its authentication or benefits API
 * section, yields a response with both values null.
 */
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Api.V1.Adapters.Configuration;
using DradaDor.Api.V1.Dtos.Configuration;
using DradaDor.Base.Services.Countries;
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
    public class TechnicalRemoteConfigurationApi : ITechnicalRemoteConfigurationApi
    {
        private readonly IEventTracker _eventTracker;
        private readonly IGlobalConfigurationProvider _globalConfigurationProvider;

        private readonly IBenefitApiClient _benefitApiClient;

        private readonly ICountryService _countryService;

        public TechnicalRemoteConfigurationApi(
            IEventTracker eventTracker,
            IGlobalConfigurationProvider globalConfigurationProvider,
            ICountryService countryService,
            IBenefitApiClient benefitApiClient)
        {
            _eventTracker = eventTracker;
            _globalConfigurationProvider = globalConfigurationProvider;
            _countryService = countryService;
            _benefitApiClient = benefitApiClient;
        }

        /// <summary>
        /// Same placeholders as the feature path: base URI, version, app id, lower-cased locale, OS
        /// code, and timestamp or empty.
        /// </summary>
        private const string PathFormat = "{0}/api/{1}/configurations/{2}-{3}-{4}/technical-configuration/{5}";

        /// <inheritdoc/>
        public async Task<CountryTechnicalConfigurationApiResponse> GetTechnicalCountryConfigurationAsync(Country country, string osCode, long? latestTimestamp, CancellationToken cancellationToken)
        {
            var uri = await BuildUriAsync(osCode, country, latestTimestamp, cancellationToken).ConfigureAwait(false);

            RemoteConfigurationDataDto<CountryTechnicalConfigurationDto> configuration;

            using (new DisposableStopwatch(ts => _eventTracker.Api("RemoteCountryTechnicalConfiguration", (long)ts.TotalMilliseconds)))
            {
                try
                {
                    configuration = await GetAsync(uri, cancellationToken).ConfigureAwait(false);

                    // Only a configuration that is present but lacks Authentication or BenefitsApi
                    // is rejected here. A null payload or null configuration falls through to the
                    // adapter below.
                    if (configuration?.Configuration != null
                        && (configuration.Configuration.Authentication is null || configuration.Configuration.BenefitsApi is null))
                    {
                        return new CountryTechnicalConfigurationApiResponse(null, null);
                    }
                }
                catch (ServiceException s) when (s.IsUnchanged)
                {
                    return new CountryTechnicalConfigurationApiResponse(null, null);
                }
            }

            // The null-conditional accesses are needed because a null payload can reach this
            // point; the adapter then receives null and the timestamp is null.
            return new CountryTechnicalConfigurationApiResponse(new CountryTechnicalConfigurationAdapter().Adapt(configuration?.Configuration), configuration?.Timestamp);
        }

        /// <summary>
        /// Throws ConfigurationException when no remote configuration is available. A null
        /// timestamp leaves the final path segment empty, and a null locale formats as an empty
        /// segment.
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

        private async Task<RemoteConfigurationDataDto<CountryTechnicalConfigurationDto>> GetAsync(string uri,
                                                                        CancellationToken cancellationToken)
        {
            IDictionary<string, string> header = await GetHeaderAsync(cancellationToken).ConfigureAwait(false);

            var result = await _benefitApiClient.GetAsync<ResponseObjectDto<RemoteConfigurationDataDto<CountryTechnicalConfigurationDto>>>(uri, header, cancellationToken).ConfigureAwait(false);
            return result?.Data;
        }

        private async Task<Dictionary<string, string>> GetHeaderAsync(CancellationToken cancellationToken)
        {
            var remoteConfiguration = await _globalConfigurationProvider.GetRemoteConfigurationAsync(cancellationToken).ConfigureAwait(false);
            // The configured headers are copied so each request gets its own dictionary; an absent
            // header set gives an empty one.
            var headers = remoteConfiguration?.Headers == null ? new Dictionary<string, string>() : new Dictionary<string, string>(remoteConfiguration.Headers);
            return headers;
        }
    }
}
