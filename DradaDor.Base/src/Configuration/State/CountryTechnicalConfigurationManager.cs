/*
 * Loads and holds the technical configuration for one country and API environment at a time, built
 * on ConfigurationManagerBase. GetAsync drops the held value whenever the country or the stored
 * "ApiEnvironment" preference differs from the previous call, then lets the base decide under its
 * lock whether to reload. ReadConfigurationAsync uses the remote technical service when the global
 * configuration supplies a remote configuration, and the local reader otherwise. The schema
 * version sent to the remote service comes from a response header.
 */
#nullable enable

namespace DradaDor.Base.Configuration.State
{
    using global::DradaDor.Base.Configuration.Reader;
    using global::DradaDor.Base.Essentials;
    using global::DradaDor.Base.Services.Configuration.State;
    using global::DradaDor.Base.Services.Countries;
    using global::DradaDor.Base.Services.RemoteConfiguration;
    using global::DradaDor.Models.Configuration;
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    public class CountryTechnicalConfigurationManager : ConfigurationManagerBase<CountryTechnicalConfiguration>, ICountryTechnicalConfigurationManager
    {
        private const string SchemaVersionHeaderKey = "X-Schema-Version";
        /// <summary>
        /// Country the held value belongs to; GetAsync sets it and ReadConfigurationAsync reads it.
        /// </summary>
        private Country _country;
        private readonly ITechnicalRemoteConfigurationService _remoteConfigurationService;
        private readonly IGlobalConfigurationProvider _globalConfigurationProvider;
        private readonly IPreferences _preferences;

        private ApiEnvironment _apiEnvironment = ApiEnvironment.Prod;
        private ApiEnvironment _apiEnvironmentOld = ApiEnvironment.Prod;

        public CountryTechnicalConfigurationManager(
            IConfigurationReader configurationReader,
            ITechnicalRemoteConfigurationService remoteConfigurationService,
            IGlobalConfigurationProvider globalConfigurationProvider,
            IPreferences preferences) : base(configurationReader)
        {
            _remoteConfigurationService = remoteConfigurationService;
            _globalConfigurationProvider = globalConfigurationProvider;
            _preferences = preferences;
        }

        private async Task<int> GetSchemaVersionAsync(CancellationToken cancellationToken)
        {
            var remoteConfig = await _globalConfigurationProvider.GetRemoteConfigurationAsync(cancellationToken).ConfigureAwait(false);

            if (remoteConfig?.Headers == null || !remoteConfig.Headers.TryGetValue(SchemaVersionHeaderKey, out var schemaVersionString))
            {
                // No header dictionary or no X-Schema-Version key gives -1; a non-integer value
                // such as "abc" also gives -1, while "2" gives 2.
                return -1;
            }

            return int.TryParse(schemaVersionString, out var version) ? version : -1;
        }

        protected override async Task<CountryTechnicalConfiguration> ReadConfigurationAsync(ConfigurationSource source, CancellationToken cancellationToken)
        {
            // Run these tasks concurrently
            var remoteConfigTask = IsRemoteConfigEnabledAsync(cancellationToken);
            var schemaVersionTask = GetSchemaVersionAsync(cancellationToken);

            // Both lookups call the global configuration provider; WhenAll throws if either fails,
            // so the awaits below only collect results.
            await Task.WhenAll(remoteConfigTask, schemaVersionTask).ConfigureAwait(false);

            var isRemoteConfigEnabled = await remoteConfigTask.ConfigureAwait(false);
            var schemaVersion = await schemaVersionTask.ConfigureAwait(false);

            if (!isRemoteConfigEnabled)
            {
                // Local path: the schema version and source are not used.
                return await Reader.ReadTechnicalCountryConfigurationAsync(_country, cancellationToken).ConfigureAwait(false);
            }

            var result = await _remoteConfigurationService.GetCountryTechnicalConfigurationAsync(_country, schemaVersion, source, cancellationToken).ConfigureAwait(false);
            return result;
        }

        protected override async Task<bool> IsConfigurationReloadNeededAsync(CancellationToken cancellationToken)
        {
            var remoteConfigurationEnabled = await IsRemoteConfigEnabledAsync(cancellationToken).ConfigureAwait(false);
            // The "technical" key asks the remote service only about this configuration; with
            // remote configuration off, no reload is ever requested and the held value is kept.
            var result = remoteConfigurationEnabled && await _remoteConfigurationService.IsRefreshFromApiNeededAsync("technical", cancellationToken).ConfigureAwait(false);
            return result;
        }

        public Task<CountryTechnicalConfiguration> GetAsync(Country country, CancellationToken cancellationToken, ConfigurationSource source = ConfigurationSource.Cache)
        {
            // A missing preference counts as 1; the first call compares it with the Prod initial
            // value.
            _apiEnvironment = (ApiEnvironment)_preferences.Get("ApiEnvironment", 1);

            // Cleanup on a change makes the base read again, since a null held value always forces
            // a read.
            if (_country != country || _apiEnvironment != _apiEnvironmentOld)
            {
                Cleanup();
                _country = country;
                _apiEnvironmentOld = _apiEnvironment;
            }
            return base.GetAsync(cancellationToken, source);
        }

        public Task InvalidateConfigurationAsync(CancellationToken cancellationToken)
        {
           // Does not clear the held value; the technical provider calls Cleanup after this.
           return _remoteConfigurationService.InvalidateConfigurationAsync(cancellationToken);
        }

        private async Task<bool> IsRemoteConfigEnabledAsync(CancellationToken cancellationToken)
        {
            return await _globalConfigurationProvider.GetRemoteConfigurationAsync(cancellationToken).ConfigureAwait(false) != null;
        }
    }
}
