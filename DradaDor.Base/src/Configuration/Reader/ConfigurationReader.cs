/*
 * Loads the global configuration and the per-country feature and technical configurations from
 * JSON streams. Each read creates a fresh stream provider from the factory, asks it for the
 * matching stream, deserializes it and disposes both stream and provider before returning.
 * Country-specific reads pass the country's ToString() text as the prefix the provider uses to
 * find the stream. A null deserialization result becomes a ConfigurationException, while
 * exceptions from the provider or serializer pass through unchanged.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Configuration.Exceptions;
using DradaDor.Base.Configuration.Stream;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.Serialization;
using DradaDor.Models.Configuration;

namespace DradaDor.Base.Configuration.Reader
{
    public class ConfigurationReader : IConfigurationReader
    {
        private readonly IConfigurationStreamProviderFactory _factory;
        private readonly IJsonSerializer _jsonSerializer;

        public ConfigurationReader(IConfigurationStreamProviderFactory factory, IJsonSerializer jsonSerializer)
        {
            _factory = factory;
            _jsonSerializer = jsonSerializer;
        }

        public async Task<GlobalConfiguration> ReadGlobalConfigurationAsync(CancellationToken cancellationToken)
        {
            // A new provider is used for each call and disposed when the method exits, after the
            // stream declared below it, since using declarations dispose in reverse order.
            using var streamProvider = _factory.Create();
            await using var stream = await streamProvider.GetGlobalConfigurationStreamAsync(cancellationToken).ConfigureAwait(false);
            var config = _jsonSerializer.Deserialize<GlobalConfiguration>(stream);

            // A null result is turned into a ConfigurationException rather than returned, and that
            // exception's Country is left unset.
            if (config == null)
            {
                throw new ConfigurationException("Invalid global configuration format");
            }

            return config;
        }

        public async Task<CountryFeaturesConfiguration> ReadFeaturesCountryConfigurationAsync(Country country, CancellationToken cancellationToken)
        {
            var countryPrefix = GetCountryPrefix(country);

            using var streamProvider = _factory.Create();
            await using var stream = await streamProvider.GetFeaturesCountryConfigurationStreamAsync(countryPrefix, cancellationToken).ConfigureAwait(false);
            var config = _jsonSerializer.Deserialize<CountryFeaturesConfiguration>(stream);

            if (config == null)
            {
                throw new ConfigurationException("Invalid feature configuration format");
            }

            return config;
        }

        public async Task<CountryTechnicalConfiguration> ReadTechnicalCountryConfigurationAsync(Country country, CancellationToken cancellationToken)
        {
            var countryPrefix = GetCountryPrefix(country);

            using var streamProvider = _factory.Create();
            await using var stream = await streamProvider.GetTechnicalCountryConfigurationStreamAsync(countryPrefix, cancellationToken).ConfigureAwait(false);
            var config = _jsonSerializer.Deserialize<CountryTechnicalConfiguration>(stream);

            if (config == null)
            {
                throw new ConfigurationException("Invalid technical configuration format");
            }

            return config;
        }

        /// <summary>
        /// Country-specific stream lookups are keyed by this text, so renaming a Country value
        /// changes which configuration gets read.
        /// </summary>
        private string GetCountryPrefix(Country country)
            => country.ToString();
    }
}
