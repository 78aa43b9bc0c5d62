using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Configuration;

namespace DradaDor.Base.Services.Configuration.State
{
    /// <summary>
    /// The features configuration read from the memory cache first, the form the transaction
    /// services call.
    /// </summary>
    public static class CountryFeaturesConfigurationProviderMemoryCacheExtensions
    {
        /// <summary>
        /// useMemoryCache reads the configuration the memory cache holds first (CacheFirst: the cache,
        /// then the database, then the API); without it the default order applies (the API when a
        /// refresh is due, then the cache, the database and the API).
        /// </summary>
        public static Task<CountryFeaturesConfiguration> GetFeaturesConfigurationAsync(this ICountryFeaturesConfigurationProvider provider, CancellationToken cancellationToken, bool useMemoryCache)
            => useMemoryCache
                ? provider.GetFeaturesConfigurationAsync(ConfigurationSource.CacheFirst, cancellationToken)
                : provider.GetFeaturesConfigurationAsync(cancellationToken);
    }
}
