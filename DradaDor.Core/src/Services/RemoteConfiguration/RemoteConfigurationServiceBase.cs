/*
 * Loads a per-country configuration object by trying sources in an order chosen by the requested
 * ConfigurationSource: a conditional API call, the cache manager, the SQLite repository and an
 * unconditional API call. The first non-null result wins, and any result not taken from the cache
 * is written to the cache. API fetches replace the stored copy when the server reports a change;
 * otherwise they only update the stored timestamp. A cached refresh flag and a cached application
 * version decide whether the conditional API step runs, and a version increase wipes the cache and
 * stored configuration. Subclasses supply the cache keys, the configuration type name and the
 * database and API access.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Configuration.Exceptions;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Repository.Base;
using DradaDor.Repository.Core.RemoteConfiguration;
using Xamarin.Essentials;
using DeviceInfo = Xamarin.Essentials.DeviceInfo;
using AppState = DradaDor.Base.Services.Configuration.State.ConfigurationSource;

namespace DradaDor.Core.Services.RemoteConfiguration
{
    /// <summary>
    /// Remote configuration service
    /// </summary>
    public abstract class RemoteConfigurationServiceBase<T> where T : class
    {
        private readonly ICacheManager _cacheManager;
        private readonly ISqliteConfigurationRepository _configurationRepository;
        private readonly IVersionTracking _versionTracking;

        private const string ApplicationVersionKey = "APPLICATION_VERSION";

        protected RemoteConfigurationServiceBase(ICacheManager cacheManager, ISqliteConfigurationRepository configurationRepository, IVersionTracking versionTracking)
        {
            _cacheManager = cacheManager;
            _configurationRepository = configurationRepository;
            _versionTracking = versionTracking;
        }

        protected abstract string GetConfigCacheKey { get; }

        protected abstract string RefreshCacheKey { get; }

        protected abstract string ConfigurationType { get; }

        /// <summary>
        /// Walks the flow until a source returns non-null. ConfigurationExceptions are remembered
        /// and the next source is tried. Cancellation and AuthenticationException propagate at
        /// once. Any other failure is remembered, and when it comes from the database or cache, all
        /// cached and stored configuration is invalidated first. When every source fails or yields
        /// null, a ConfigurationException is thrown carrying the last recorded exception, which is
        /// null if no source threw.
        /// </summary>
        protected async Task<T> GetCountryConfigurationAsync(Country country, int schemaVersion, AppState source, CancellationToken cancellationToken)
        {
            Exception lastException = null;
            var flow = GetFlow(source);
            foreach (var configSource in flow)
            {
                try
                {
                    var config = await InternalGetCountryConfigurationAsync(country, schemaVersion, configSource, cancellationToken).ConfigureAwait(false);
                    if (config != null)
                    {
                        if (configSource != RemoteConfigSourceExecution.Cache)
                        {
                            // Only results from the API or the database are cached, for
                            // CacheTimeout milliseconds, so a later Cache step can serve them.
                            await _cacheManager.AddAsync(GetConfigCacheKey, config, TimeSpan.FromMilliseconds(_configurationRepository.CacheTimeout), cancellationToken).ConfigureAwait(false);
                        }

                        return config;
                    }
                }
                catch (ConfigurationException e)
                {
                    lastException = e;
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (AuthenticationException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    if (configSource == RemoteConfigSourceExecution.Database || configSource == RemoteConfigSourceExecution.Cache)
                    {
                        await InvalidateConfigurationAsync(cancellationToken).ConfigureAwait(false);
                    }

                    lastException = e;
                }
            }

            throw new ConfigurationException("Failed to retrieve configuration", lastException, country.ToString());
        }

        /// <summary>
        /// The default flow calls the API first only when a refresh is flagged. It then tries the
        /// cache and database, and ends with an unconditional API call if both are empty. These
        /// static arrays are shared by every instance and are returned directly by GetFlow.
        /// </summary>
        private static readonly RemoteConfigSourceExecution[] DefaultFlow = new[]
                                                                             {
                                                                                RemoteConfigSourceExecution.ApiIfNeeded,
                                                                                RemoteConfigSourceExecution.Cache,
                                                                                RemoteConfigSourceExecution.Database,
                                                                                RemoteConfigSourceExecution.Api
                                                                             };
        private static readonly RemoteConfigSourceExecution[] ApiOnlyFlow = new[]
                                                                             {
                                                                                RemoteConfigSourceExecution.Api
                                                                             };
        /// <summary>
        /// Unlike the default flow, a null from the API here falls back to local copies, and no
        /// second API call is made.
        /// </summary>
        private static readonly RemoteConfigSourceExecution[] ApiFirstFlow = new[]
                                                                             {
                                                                                RemoteConfigSourceExecution.Api,
                                                                                RemoteConfigSourceExecution.Database,
                                                                                RemoteConfigSourceExecution.Cache
                                                                             };

        private static readonly RemoteConfigSourceExecution[] DatabaseFirstFlow = new[]
                                                                                  {
                                                                                    RemoteConfigSourceExecution.Database,
                                                                                    RemoteConfigSourceExecution.Cache,
                                                                                    RemoteConfigSourceExecution.Api
                                                                                  };
        private static readonly RemoteConfigSourceExecution[] CacheFirstFlow = new[]
                                                                                  {
                                                                                    RemoteConfigSourceExecution.Cache,
                                                                                    RemoteConfigSourceExecution.Database,
                                                                                    RemoteConfigSourceExecution.Api
                                                                                  };
        /// <summary>
        /// Any ConfigurationSource value not listed throws ArgumentOutOfRangeException before any
        /// source is tried.
        /// </summary>
        private RemoteConfigSourceExecution[] GetFlow(AppState source)
        {
            switch (source)
            {
                case AppState.Default:
                    return DefaultFlow;

                case AppState.ApiOnly:
                    return ApiOnlyFlow;

                case AppState.ApiFirst:
                    return ApiFirstFlow;

                case AppState.DatabaseFirst:
                    return DatabaseFirstFlow;

                case AppState.CacheFirst:
                    return CacheFirstFlow;

                default:
                    throw new ArgumentOutOfRangeException(nameof(source), source, null);
            }
        }

        /// <summary>
        /// Returns null when the chosen source has nothing, so the calling loop moves to the next
        /// source. ApiIfNeeded also returns null when no refresh is needed.
        /// </summary>
        private async Task<T> InternalGetCountryConfigurationAsync(Country country, int schemaVersion, RemoteConfigSourceExecution configSource, CancellationToken cancellationToken)
        {
            switch (configSource)
            {
                case RemoteConfigSourceExecution.ApiIfNeeded:
                    if (await IsRefreshFromApiNeededAsync(ConfigurationType, cancellationToken).ConfigureAwait(false))
                    {
                        var countryConfig = await GetConfigurationFromApiAndReplaceAsync(country, schemaVersion, cancellationToken).ConfigureAwait(false);
                        if (countryConfig != null)
                        {
                            return countryConfig;
                        }
                    }

                    break;

                case RemoteConfigSourceExecution.Api:
                    var configurationApi = await GetConfigurationFromApiAndReplaceAsync(country, schemaVersion, cancellationToken).ConfigureAwait(false);
                    if (configurationApi != null)
                    {
                        return configurationApi;
                    }

                    break;

                case RemoteConfigSourceExecution.Database:
                    var databaseConfiguration = await GetFromDatabaseAsync(country, schemaVersion, cancellationToken).ConfigureAwait(false);
                    if (databaseConfiguration != null)
                    {
                        return databaseConfiguration;
                    }

                    break;

                case RemoteConfigSourceExecution.Cache:
                    var cacheConfiguration = await _cacheManager.GetAsync<T>(GetConfigCacheKey, cancellationToken).ConfigureAwait(false);
                    if (cacheConfiguration != null)
                    {
                        return cacheConfiguration;
                    }

                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

            return default;
        }

        protected abstract Task<T> GetFromDatabaseAsync(Country country, int schemaVersion, CancellationToken cancellationToken);

        /// <summary>
        /// Fetches from the API, then either stores the new configuration or only records the
        /// check. In both cases it clears the cached refresh flag, so the next refresh check reads
        /// the repository again.
        /// </summary>
        private async Task<T> GetConfigurationFromApiAndReplaceAsync(Country country, int schemaVersion, CancellationToken cancellationToken)
        {
            var osCode = GetOsCode();
            T apiConfiguration;
            bool isModified;
            long? timestamp;
            Version applicationVersion;
            try
            {
                // A failure to read the app version is swallowed. The configuration is then stored
                // with an empty version string, which ShouldRefreshBasedOnVersionAsync later
                // treats as requiring a refresh.
                applicationVersion = _versionTracking?.CurrentVersion();
            }
            catch
            {
                applicationVersion = null;
            }

            try
            {
                (apiConfiguration, isModified, timestamp) = await GetFromApiAsync(country, osCode, cancellationToken).ConfigureAwait(false);
            }
            catch
            {
                // On an API failure, the timestamp is still updated and the refresh flag cleared
                // before the exception is rethrown to the flow loop.
                await UpdateTimestampForConfigurationAsync(ConfigurationType, cancellationToken).ConfigureAwait(false);
                await _cacheManager.RemoveAsync(RefreshCacheKey, cancellationToken).ConfigureAwait(false);
                throw;
            }

            // A cancellation seen after the call discards the result, which leads to the
            // timestamp-only branch and a null return.
            apiConfiguration = cancellationToken.IsCancellationRequested
                                ? default(T)
                                : apiConfiguration;
            if (apiConfiguration != null && isModified)
            {
                // The stale cached copy is removed before the database is replaced. The flow loop
                // then caches the new object.
                await _cacheManager.RemoveAsync(GetConfigCacheKey, cancellationToken).ConfigureAwait(false);

                await ReplaceDatabaseConfigurationAsync(
                    country,
                    schemaVersion,
                    timestamp,
                    applicationVersion?.ToString() ?? string.Empty,
                    apiConfiguration,
                    cancellationToken).ConfigureAwait(false);
            }
            else
            {
                // Without a change, the stored configuration is kept and only its timestamp is
                // updated. Whatever the API returned is still handed back, and a null lets the
                // flow fall back to the next source.
                await UpdateTimestampForConfigurationAsync(ConfigurationType, cancellationToken).ConfigureAwait(false);
            }

            await _cacheManager.RemoveAsync(RefreshCacheKey, cancellationToken).ConfigureAwait(false);

            return apiConfiguration;
        }

        /// <summary>
        /// Clears the cached configuration, refresh flag and application version, and has the
        /// repository invalidate this configuration type. The version key is the same constant in
        /// every subclass.
        /// </summary>
        public async Task InvalidateConfigurationAsync(CancellationToken cancellationToken)
        {
            await _cacheManager.RemoveAsync(GetConfigCacheKey, cancellationToken).ConfigureAwait(false);
            await _cacheManager.RemoveAsync(RefreshCacheKey, cancellationToken).ConfigureAwait(false);
            await _cacheManager.RemoveAsync(ApplicationVersionKey, cancellationToken).ConfigureAwait(false);
            await _configurationRepository.InvalidateConfigurationAsync(ConfigurationType, cancellationToken).ConfigureAwait(false);
        }

        protected abstract Task<(T configuration, bool isModified, long? Timestamp)> GetFromApiAsync(Country country, string osCode, CancellationToken cancellationToken);

        protected abstract Task ReplaceDatabaseConfigurationAsync(Country country, int schemaVersion, long? timestamp, string applicationVersion, T configuration, CancellationToken cancellationToken);

        /// <summary>
        /// A version-based invalidation always forces a refresh. Otherwise the cached flag is used
        /// when present. On a cache miss, the repository's answer is cached for CacheTimeout
        /// milliseconds.
        /// </summary>
        public async Task<bool> IsRefreshFromApiNeededAsync(string configurationType, CancellationToken cancellationToken)
        {
            if (await ShouldRefreshBasedOnVersionAsync(configurationType, cancellationToken).ConfigureAwait(false))
            {
                return true;
            }

            // TryGetAsync returns whether the key was found and, if so, its value. A cached false
            // therefore short-circuits as reliably as a cached true.
            var (configRefresh, configValue) = await _cacheManager.TryGetAsync<bool>(RefreshCacheKey, cancellationToken).ConfigureAwait(false);
            if (configRefresh)
            {
                return configValue;
            }

            var needRefresh = await _configurationRepository.IsRefreshFromApiNeededAsync(configurationType, cancellationToken).ConfigureAwait(false);
            await _cacheManager.AddAsync(RefreshCacheKey, needRefresh, TimeSpan.FromMilliseconds(_configurationRepository.CacheTimeout), cancellationToken).ConfigureAwait(false);

            return needRefresh;
        }

        /// <summary>
        /// Returns true, after invalidating everything, when the app version cannot be read or the
        /// known configuration version is older than the running app.
        /// </summary>
        private async Task<bool> ShouldRefreshBasedOnVersionAsync(string configurationType, CancellationToken cancellationToken)
        {
            Version currentVersion;
            try
            {
                currentVersion = _versionTracking?.CurrentVersion();
            }
            catch
            {
                await InvalidateConfigurationAsync(cancellationToken).ConfigureAwait(false);
                return true;
            }

            var (inCache, cacheVersion) = await _cacheManager.TryGetAsync<Version>(ApplicationVersionKey, cancellationToken).ConfigureAwait(false);
            // On a cache miss, the version stored with the configuration in the repository is
            // checked. If it is still current, the running version is cached for one day. The
            // local cacheVersion stays null on this path, so the later comparison is skipped and
            // the method returns false.
            if (!inCache || cacheVersion == null)
            {
                var applicationVersion = await _configurationRepository.GetApplicationVersionAsync(configurationType, cancellationToken).ConfigureAwait(false);
                if (string.IsNullOrEmpty(applicationVersion))
                {
                    await InvalidateConfigurationAsync(cancellationToken).ConfigureAwait(false);
                    return true;
                }

                // A string that does not parse leaves dbApplicationVersion null, which forces a
                // refresh. For example, a stored "2.3.0" against a running 2.4.0 is older, so
                // configuration is invalidated and refetched.
                System.Version.TryParse(applicationVersion, out var dbApplicationVersion);
                if (dbApplicationVersion == null || currentVersion == null || dbApplicationVersion < currentVersion)
                {
                    await InvalidateConfigurationAsync(cancellationToken).ConfigureAwait(false);
                    return true;
                }

                await _cacheManager.AddAsync(ApplicationVersionKey, currentVersion, TimeSpan.FromDays(1), true, cancellationToken).ConfigureAwait(false);
            }

            // When the version comes from the cache, a cached 2.4.0 against a running 2.5.0
            // triggers invalidation. Equal versions return false.
            var configCacheVersionIsLessThanCurrentApplication = cacheVersion != null && cacheVersion < currentVersion;
            if (configCacheVersionIsLessThanCurrentApplication)
            {
                await InvalidateConfigurationAsync(cancellationToken).ConfigureAwait(false);
                return true;
            }

            return false;
        }

        private Task UpdateTimestampForConfigurationAsync(string configurationType, CancellationToken cancellationToken)
        {
            return _configurationRepository.UpdateTimestampForConfigurationAsync(configurationType, cancellationToken);
        }

        /// <summary>
        /// Lower-cases the Xamarin.Essentials platform name, so Android becomes "android" and iOS
        /// becomes "ios", for use as the API's OS code.
        /// </summary>
        private string GetOsCode()
        {
            return DeviceInfo.Platform.ToString().ToLowerInvariant();
        }
    }
}
