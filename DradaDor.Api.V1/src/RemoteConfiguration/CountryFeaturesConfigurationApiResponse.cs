/*
 * Wraps a fetched country features configuration with an optional timestamp; a response built
 * without a configuration reads as unmodified.
 */
using DradaDor.Models.Configuration;

namespace DradaDor.Api.V1.RemoteConfiguration
{
    public class CountryFeaturesConfigurationApiResponse
    {
        public CountryFeaturesConfigurationApiResponse(CountryFeaturesConfiguration countryFeaturesConfiguration = null,
            long? timestamp = null)
        {
            CountryFeaturesConfiguration = countryFeaturesConfiguration;
            Timestamp = timestamp;
        }

        public long? Timestamp { get; }
        /// <summary>
        /// Depends only on the configuration being non-null, so a response carrying just a
        /// timestamp still reports IsModified as false.
        /// </summary>
        public bool IsModified => CountryFeaturesConfiguration != null;
        public CountryFeaturesConfiguration CountryFeaturesConfiguration { get; }
    }
}
