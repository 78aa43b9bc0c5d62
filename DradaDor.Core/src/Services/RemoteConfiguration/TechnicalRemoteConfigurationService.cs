/*
 * Applies the generic remote-configuration flow to the technical country configuration. It
 * supplies fixed cache keys and the "technical" type name, reads and replaces the stored copy
 * through the SQLite repository, and fetches from the technical configuration API. The public
 * entry point passes straight through to the base class's source-ordered lookup.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.V1.RemoteConfiguration;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.RemoteConfiguration;
using DradaDor.Models.Configuration;
using DradaDor.Repository.Base;
using DradaDor.Repository.Core.RemoteConfiguration;

namespace DradaDor.Core.Services.RemoteConfiguration
{
    /// <summary>
    /// Remote configuration service
    /// </summary>
    public class TechnicalRemoteConfigurationService : RemoteConfigurationServiceBase<CountryTechnicalConfiguration>, ITechnicalRemoteConfigurationService
    {
        private readonly ITechnicalRemoteConfigurationApi _remoteConfigurationApi;
        /// <summary>
        /// The subclass keeps its own reference because the base class holds the repository
        /// privately.
        /// </summary>
        private readonly ISqliteConfigurationRepository _configurationRepository;

        public TechnicalRemoteConfigurationService(ITechnicalRemoteConfigurationApi remoteConfigurationApi, ISqliteConfigurationRepository configurationRepository, ICacheManager cacheManager, IVersionTracking versionTracking)
            : base(cacheManager, configurationRepository, versionTracking)
        {
            _remoteConfigurationApi = remoteConfigurationApi;
            _configurationRepository = configurationRepository;
        }

        /// <summary>
        /// These keys and the type name tie the cached object, the cached refresh flag and the
        /// repository rows to this configuration kind. Another subclass must use different values
        /// to avoid overwriting them.
        /// </summary>
        protected override string GetConfigCacheKey =>
            "COUNTRY_CONFIG_TECHNICAL";

        protected override string RefreshCacheKey =>
            "COUNTRY_CONFIG_TECHNICAL_REFRESH";

        protected override string ConfigurationType =>
            "technical";

        protected override async Task<CountryTechnicalConfiguration> GetFromDatabaseAsync(Country country, int schemaVersion, CancellationToken cancellationToken)
        {
            var databaseConfiguration = await _configurationRepository.GetTechnicalConfigurationAsync(country, schemaVersion, cancellationToken).ConfigureAwait(false);
            return databaseConfiguration;
        }

        /// <summary>
        /// Sends the last server timestamp stored for this country and type, so the API can report
        /// whether anything changed. A null response becomes (null, false, null), which the base
        /// treats as unchanged and answers by falling back to the next source.
        /// </summary>
        protected override async Task<(CountryTechnicalConfiguration configuration, bool isModified, long? Timestamp)> GetFromApiAsync(Country country, string osCode, CancellationToken cancellationToken)
        {
            var timestamp = await _configurationRepository.GetServerTimestampAsync(country, ConfigurationType, cancellationToken).ConfigureAwait(false);
            var apiResponse = await _remoteConfigurationApi.GetTechnicalCountryConfigurationAsync(country, osCode, timestamp, cancellationToken).ConfigureAwait(false);

            return (
                apiResponse?.CountryTechnicalConfiguration,
                apiResponse?.IsModified ?? false,
                apiResponse?.Timestamp);
        }

        /// <summary>
        /// The timestamp and application version are stored alongside the configuration. These are
        /// the values later read back for change and version checks.
        /// </summary>
        protected override Task ReplaceDatabaseConfigurationAsync(Country country, int schemaVersion, long? timestamp, string applicationVersion, CountryTechnicalConfiguration configuration, CancellationToken cancellationToken)
        {
            return _configurationRepository.ReplaceTechnicalConfigurationAsync(
                country,
                schemaVersion,
                timestamp,
                applicationVersion,
                configuration,
                cancellationToken);
        }

        /// <summary>
        /// The source value selects the base class's lookup order, for example API first or cache
        /// first.
        /// </summary>
        public Task<CountryTechnicalConfiguration> GetCountryTechnicalConfigurationAsync(Country country, int schemaVersion, ConfigurationSource source, CancellationToken cancellationToken)
        {
            return GetCountryConfigurationAsync(country, schemaVersion, source, cancellationToken);
        }
    }
}
