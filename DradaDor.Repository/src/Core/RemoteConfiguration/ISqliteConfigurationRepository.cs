/*
 * Persists a country's remote configuration in SQLite as two kinds, technical and features. Each
 * kind is keyed by country and schema version and saved together with a server timestamp and an
 * application version. Freshness is tracked per configuration type string, and callers can ask
 * whether an API refresh is needed, invalidate the entry, or renew its timestamp.
 */
using DradaDor.Base.Services.Countries;
using DradaDor.Models.Configuration;
using DradaDor.Repository.Base;
using DradaDor.Repository.Entities;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Core.RemoteConfiguration
{
    public interface ISqliteConfigurationRepository : IDatabaseRepositoryWithLastUpdate<ConfigurationEntity>
    {
        double CacheTimeout { get; }

        Task<CountryTechnicalConfiguration> GetTechnicalConfigurationAsync(Country country, int schemaVersion, CancellationToken cancellationToken);

        Task ReplaceTechnicalConfigurationAsync(Country country, int schemaVersion, long? serverTimestamp, string applicationVersion, CountryTechnicalConfiguration configuration, CancellationToken cancellationToken);

        Task<CountryFeaturesConfiguration> GetFeaturesConfigurationAsync(Country country, int schemaVersion, CancellationToken cancellationToken);

        Task ReplaceFeaturesConfigurationAsync(Country country, int schemaVersion, long? serverTimestamp, string applicationVersion, CountryFeaturesConfiguration configuration, CancellationToken cancellationToken);

        Task<bool> IsRefreshFromApiNeededAsync(string configurationType, CancellationToken cancellationToken);

        Task InvalidateConfigurationAsync(string configurationType, CancellationToken cancellationToken);

        /// <summary>
        /// Takes only a configuration type and no content, so freshness can be renewed without
        /// rewriting the stored configuration.
        /// </summary>
        Task UpdateTimestampForConfigurationAsync(string configurationType, CancellationToken cancellationToken);

        /// <summary>
        /// The server timestamp is looked up by country and type, while the application version is
        /// looked up by type alone.
        /// </summary>
        Task<long?> GetServerTimestampAsync(Country country, string configurationType, CancellationToken cancellationToken);

        Task<string> GetApplicationVersionAsync(string configurationType, CancellationToken cancellationToken);
    }
}
