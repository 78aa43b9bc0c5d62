/*
 * Caches per-country remote configuration in a SQLite table, one row per configuration type
 * ("technical" or "features"), with the payload stored as encrypted JSON. Replace methods drop
 * null or incomplete configurations, encrypt the rest and insert-or-replace the row. Get methods
 * look the row up by type and return null unless country and schema version match and decryption
 * succeeds. IsRefreshFromApiNeededAsync combines presence, content checks, the stored server
 * timestamp and a 15-minute age limit to decide whether the API must be called again. Decryption
 * failures in these paths delete the row through InvalidateConfigurationAsync.
 */
using DradaDor.Base.Security;
using DradaDor.Base.Services.Countries;
using DradaDor.Models.Configuration;
using DradaDor.Repository.Base;
using DradaDor.Repository.Base.Sqlite;
using DradaDor.Repository.Entities;
using SQLite;
using System;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Core.RemoteConfiguration
{
    /// <inheritdoc cref="ISqliteConfigurationRepository" />
    public class SqliteConfigurationRepository : SqliteDatabaseRepositoryWithLastUpdate<ConfigurationEntity>, ISqliteConfigurationRepository
    {
        #region Attributes
        private readonly IEncryptService _encryptService;
        /// <summary>
        /// Maximum cache age: 900000 ms = 15 × 60 × 1000; a row last updated at 10:00 UTC counts as
        /// expired from 10:15 UTC on.
        /// </summary>
        private const double ExpireCacheTimeoutMs = 900000 /* 15 minutes */;
        #endregion
        #region Constructors
        public SqliteConfigurationRepository(IDatabaseConnection connection, IEncryptService encryptService) : base(connection)
        {
            _encryptService = encryptService;
        }
        #endregion
        #region Properties
        public double CacheTimeout { get { return ExpireCacheTimeoutMs; } }
        #endregion
        #region Public methods
        /// <inheritdoc />
        public Task<CountryTechnicalConfiguration> GetTechnicalConfigurationAsync(Country country, int schemaVersion, CancellationToken cancellationToken)
        {
            // The literal "technical" is the row's Type and must match the string used by the
            // replace method and by the content checks in the refresh, timestamp and version
            // methods.
            return GetAsync<CountryTechnicalConfiguration>(country, schemaVersion, "technical", cancellationToken);
        }

        /// <inheritdoc />
        public Task<CountryFeaturesConfiguration> GetFeaturesConfigurationAsync(Country country, int schemaVersion, CancellationToken cancellationToken)
        {
            // Any type string other than "technical" is treated as a features configuration by the
            // refresh, timestamp and version methods.
            return GetAsync<CountryFeaturesConfiguration>(country, schemaVersion, "features", cancellationToken);
        }

        /// <inheritdoc />
        public Task ReplaceTechnicalConfigurationAsync(Country country, int schemaVersion, long? serverTimestamp, string applicationVersion, CountryTechnicalConfiguration configuration, CancellationToken cancellationToken)
        {
            return ReplaceConfigurationInDatabaseAsync(country, schemaVersion, serverTimestamp, applicationVersion, configuration, "technical", cancellationToken);
        }

        /// <inheritdoc />
        public Task ReplaceFeaturesConfigurationAsync(Country country, int schemaVersion, long? serverTimestamp, string applicationVersion, CountryFeaturesConfiguration configuration, CancellationToken cancellationToken)
        {
            return ReplaceConfigurationInDatabaseAsync(country, schemaVersion, serverTimestamp, applicationVersion, configuration, "features", cancellationToken);
        }
        #endregion
        #region Private helpers
        private async Task ReplaceConfigurationInDatabaseAsync<T>(Country country, int schemaVersion, long? serverTimestamp, string applicationVersion, T configuration, string configurationType, CancellationToken cancellationToken) where T : class
        {
            // A technical configuration without Authentication, or a features configuration
            // without Cards, returns early so the stored row keeps its previous content. A
            // configuration whose runtime type does not match the type string also fails the cast
            // and is dropped, while any other type string passes this check.
            if (configuration == null || configurationType switch
            {
                "technical" => (configuration as CountryTechnicalConfiguration)?.Authentication == null, // -> Discards authentication failure or device computing update from server because Authentication value is NULLABLE ! 
                "features" => (configuration as CountryFeaturesConfiguration)?.Cards == null, // -> Discards cards configuration 
                _ => false
            })
            {
                return;
            }

            // Encryption finishes before the write starts, so an encryption failure leaves the
            // stored row untouched.
            var dbConfiguration = await ConvertToDbConfigurationAsync(country, schemaVersion, serverTimestamp, applicationVersion, configuration, configurationType, cancellationToken).ConfigureAwait(false);
            var inserted = InsertOrReplaceAsync(dbConfiguration, cancellationToken).ConfigureAwait(false);
            await inserted;
        }

        /// <summary>
        /// Returns null in four cases: no row of this type, a row saved for another country, a
        /// different schema version, or a payload that cannot be decrypted. Only the last case
        /// deletes the row. A mismatched country or schema version leaves the row in place.
        /// </summary>
        private async Task<T> GetAsync<T>(Country country, int schemaVersion, string configurationType, CancellationToken cancellationToken) where T : class
        {
            var dbConfiguration = await GetConfigurationByTypeAsync(configurationType, cancellationToken).ConfigureAwait(false);
            if (dbConfiguration is null)
            {
                return default;
            }
            // Country is compared case-insensitively because ConvertToDbConfigurationAsync stores
            // it lowercased while country.ToString() may not be.
            if (!string.Equals(dbConfiguration.Country, country.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                return default;
            }
            if (schemaVersion != dbConfiguration.SchemaVersion)
            {
                return default;
            }

            T configuration;
            try
            {
                configuration = await _encryptService.DecryptJsonAsync<T>(dbConfiguration.Value, cancellationToken).ConfigureAwait(false);
            }
            catch (CryptographicException) // Crispy data -> can't decrypt it -> Remove it from database and return null
            {
                await InvalidateConfigurationAsync(configurationType, cancellationToken).ConfigureAwait(false);
                configuration = default;
            }
            return configuration;
        }

        private Task<ConfigurationEntity> GetConfigurationByTypeAsync(string configurationType, CancellationToken cancellationToken)
        {
            // Matches on Type alone, so callers check country and schema version themselves after
            // the lookup.
            return GetAsync(w => w.Type == configurationType, cancellationToken);
        }

        private async Task<ConfigurationEntity> ConvertToDbConfigurationAsync<T>(Country country, int schemaVersion, long? serverTimestamp, string applicationVersion, T configuration, string configurationType, CancellationToken cancellationToken) where T : class
        {
            var value = await _encryptService.EncryptJsonAsync(configuration, cancellationToken).ConfigureAwait(false);
            // Country is written lowercased, and the payload is the encrypted JSON of the
            // configuration, so reads must decrypt with the same service before use.
            return new ConfigurationEntity
            {
                Type = configurationType,
                Country = country.ToString().ToLowerInvariant(),
                SchemaVersion = schemaVersion,
                Value = value,
                ServerTimestamp = serverTimestamp,
                ApplicationVersion = applicationVersion
            };
        }

        /// <summary>
        /// Returns true at the first failing check, in this order: no row, an undecryptable or
        /// incomplete payload, a server timestamp missing or below 1, and a row older than
        /// ExpireCacheTimeoutMs. Unlike GetAsync, it does not compare country or schema version.
        /// </summary>
        public async Task<bool> IsRefreshFromApiNeededAsync(string configurationType, CancellationToken cancellationToken)
        {
            // Step 1 : Get Configuration from DB
            var dbConfiguration = await GetAsync(w => w.Type == configurationType, cancellationToken).ConfigureAwait(false);

            // Step 2 : Not present -> must refresh the configuration!
            if (dbConfiguration is null) return true;

            // Step 3: Invalid configuration -> must refresh the configuration!
            if (configurationType.Equals("technical"))
            {
                CountryTechnicalConfiguration configuration;
                try
                {
                    configuration = await _encryptService.DecryptJsonAsync<CountryTechnicalConfiguration>(dbConfiguration.Value, cancellationToken).ConfigureAwait(false);
                }
                catch (CryptographicException) // Crispy data -> can't decrypt it -> Remove it from database!
                {
                    await InvalidateConfigurationAsync(configurationType, cancellationToken).ConfigureAwait(false);
                    configuration = null;
                }

                if (configuration?.Authentication == null) return true; // Technical configuration doesn't support authenticated mode : return true to force a refresh!
            }
            else
            {
                CountryFeaturesConfiguration configuration;
                try
                {
                    configuration = await _encryptService.DecryptJsonAsync<CountryFeaturesConfiguration>(dbConfiguration.Value, cancellationToken).ConfigureAwait(false);
                }
                catch (CryptographicException) // Crispy data -> can't decrypt it -> Remove it from database!
                {
                    await InvalidateConfigurationAsync(configurationType, cancellationToken).ConfigureAwait(false);
                    configuration = null;
                }

                if (configuration?.Features == null || configuration.Features.Count < 1) return true; // Feature configuration has no features : return true to force a refresh!
            }

            // Step 4 : Is refresh timestamp from server (including device computing update or authentication failure) -> return true to force a refresh!
            var refreshFromServerTimestamp = dbConfiguration.ServerTimestamp.GetValueOrDefault();
            // A null ServerTimestamp becomes 0 here, so a row saved without a server timestamp
            // always forces a refresh.
            if (refreshFromServerTimestamp < 1)
            {
                return true;
            }

            // Step 5 : Has reach maximum cache duration timeout -> return true to force a refresh!
            var lastUpdate = dbConfiguration.LastUpdateDateTime ?? DateTime.MinValue;
            // A null LastUpdateDateTime becomes DateTime.MinValue, which is always expired.
            // Otherwise, e.g., 10:00 plus 900000 ms gives 10:15, and from 10:15 on, compared with
            // DateTime.UtcNow, the result is true.
            if (lastUpdate.AddMilliseconds(ExpireCacheTimeoutMs) <= DateTime.UtcNow) return true;

            return false;
        }

        /// <summary>
        /// Deletes the row of this type whatever its country, and a missing row is a no-op. The
        /// decryption-failure paths call it so a corrupt payload is not decrypted again on later
        /// reads.
        /// </summary>
        public async Task InvalidateConfigurationAsync(string configurationType, CancellationToken cancellationToken)
        {
            var entity = await GetConfigurationByTypeAsync(configurationType, cancellationToken).ConfigureAwait(false);
            if (entity is null)
            {
                return;
            }
            await DeleteAsync(entity, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Saves the existing row again through the base UpdateAsync without changing its fields; a
        /// missing row is a no-op.
        /// </summary>
        public async Task UpdateTimestampForConfigurationAsync(string configurationType, CancellationToken cancellationToken)
        {
            var entity = await GetConfigurationByTypeAsync(configurationType, cancellationToken).ConfigureAwait(false);
            if (entity is null)
            {
                return;
            }
            await UpdateAsync(entity, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Runs the same presence and content checks as IsRefreshFromApiNeededAsync and returns
        /// null when any of them fails. Otherwise it returns the stored ServerTimestamp, which may
        /// itself be null.
        /// </summary>
        public async Task<long?> GetServerTimestampAsync(Country country, string configurationType, CancellationToken cancellationToken)
        {
            // Step 1 : Get Configuration from DB
            var dbConfiguration = await GetAsync(w => w.Type == configurationType, cancellationToken).ConfigureAwait(false);

            // Step 2 : Not present -> return null timestamp
            if (dbConfiguration is null) return null;

            // Step 3: Invalid configuration -> return null timestamp
            if (configurationType.Equals("technical"))
            {
                CountryTechnicalConfiguration configuration;
                try
                {
                    configuration = await _encryptService.DecryptJsonAsync<CountryTechnicalConfiguration>(dbConfiguration.Value, cancellationToken).ConfigureAwait(false);
                }
                catch (CryptographicException) // Crispy data -> can't decrypt it -> Remove it from database!
                {
                    await InvalidateConfigurationAsync(configurationType, cancellationToken).ConfigureAwait(false);
                    configuration = null;
                }

                if (configuration?.Authentication == null) return null; // Technical configuration doesn't support authenticated mode : return null timestamp
            }
            else
            {
                CountryFeaturesConfiguration configuration;
                try
                {
                    configuration = await _encryptService.DecryptJsonAsync<CountryFeaturesConfiguration>(dbConfiguration.Value, cancellationToken).ConfigureAwait(false);
                }
                catch (CryptographicException) // Crispy data -> can't decrypt it -> Remove it from database!
                {
                    await InvalidateConfigurationAsync(configurationType, cancellationToken).ConfigureAwait(false);
                    configuration = null;
                }

                if (configuration?.Features == null || configuration.Features.Count < 1) return null; // Feature configuration has no features : return null timestamp
            }

            // Step 4 : Return timestamp from server (including device computing update or authentication failure)!
            var refreshFromServerTimestamp = dbConfiguration.ServerTimestamp;
            return refreshFromServerTimestamp;
        }

        /// <summary>
        /// Applies the same checks as GetServerTimestampAsync, but decryption is not wrapped in a
        /// catch here. A CryptographicException therefore reaches the caller, and the row is not
        /// invalidated.
        /// </summary>
        public async Task<string> GetApplicationVersionAsync(string configurationType, CancellationToken cancellationToken)
        {
            // Step 1 : Get Configuration from DB
            var dbConfiguration = await GetAsync(w => w.Type == configurationType, cancellationToken).ConfigureAwait(false);

            // Step 2 : Not present -> return null application version
            if (dbConfiguration is null) return null;

            // Step 3: Invalid configuration -> return null application version
            if (configurationType.Equals("technical"))
            {
                var configuration = await _encryptService.DecryptJsonAsync<CountryTechnicalConfiguration>(dbConfiguration.Value, cancellationToken).ConfigureAwait(false);
                if (configuration?.Authentication == null) return null; // Technical configuration doesn't support authenticated mode : return null application version
            }
            else
            {
                var configuration = await _encryptService.DecryptJsonAsync<CountryFeaturesConfiguration>(dbConfiguration.Value, cancellationToken).ConfigureAwait(false);
                if (configuration?.Features == null || configuration.Features.Count < 1) return null; // Feature configuration has no features : return null application version
            }

            // Step 4 : Return application version from database!
            return dbConfiguration.ApplicationVersion;
        }
        #endregion
    }
}
