/*
 * Wraps a fetched country technical configuration with an optional timestamp; a response built
 * without a configuration reads as unmodified.
 */
using DradaDor.Models.Configuration;

namespace DradaDor.Api.V1.RemoteConfiguration
{
    public class CountryTechnicalConfigurationApiResponse
    {
        public CountryTechnicalConfigurationApiResponse(CountryTechnicalConfiguration countryTechnicalConfiguration = null,
            long? timestamp = null)
        {
            CountryTechnicalConfiguration = countryTechnicalConfiguration;
            Timestamp = timestamp;
        }

        public long? Timestamp { get; }
        /// <summary>
        /// Depends only on the configuration being non-null, so a response carrying just a
        /// timestamp still reports IsModified as false.
        /// </summary>
        public bool IsModified => CountryTechnicalConfiguration != null;
        public CountryTechnicalConfiguration CountryTechnicalConfiguration { get; }
    }
}
