/*
 * Fetches the technical configuration through the technical manager, either for the country stored
 * in preferences or for a given one. throwExceptionOnFail chooses between throwing and returning
 * null when the country is missing or the manager throws a ConfigurationException, and rethrown
 * exceptions get the country filled in. CleanupAsync invalidates remote data before dropping the
 * held value.
 */
namespace DradaDor.Base.Configuration.State
{
    using global::DradaDor.Base.Configuration.Exceptions;
    using global::DradaDor.Base.Services.Configuration.State;
    using global::DradaDor.Base.Services.Countries;
    using global::DradaDor.Models.Configuration;
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    public class CountryTechnicalConfigurationProvider : ICountryTechnicalConfigurationProvider
    {
        private readonly ICountryTechnicalConfigurationManager _technicalConfigurationManager;
        private readonly ICountryService _countryService;

        public CountryTechnicalConfigurationProvider(
            ICountryTechnicalConfigurationManager technicalConfigurationManager,
            ICountryService countryService)
        {
            _technicalConfigurationManager = technicalConfigurationManager;
            _countryService = countryService;
        }

        public virtual Task<CountryTechnicalConfiguration?> GetTechnicalConfigurationAsync(CancellationToken cancellationToken, bool throwExceptionOnFail = true)
        {
            var country = GetCountry(throwExceptionOnFail);
            // Reached with the default country only when throwExceptionOnFail is false, because
            // GetCountry throws otherwise; the manager is then not called.
            if (country == default)
            {
                return Task.FromResult<CountryTechnicalConfiguration?>(null);
            }

            // Passes default(ConfigurationSource) rather than the manager's Cache default.
            return InternalGetCountryConfigurationAsync(country, default, throwExceptionOnFail, cancellationToken);
        }

        public Task<CountryTechnicalConfiguration?> GetTechnicalConfigurationAsync(Country country, CancellationToken cancellationToken, bool throwExceptionOnFail = true)
        {
            return InternalGetCountryConfigurationAsync(country, default, throwExceptionOnFail, cancellationToken);
        }

        private async Task<CountryTechnicalConfiguration?> InternalGetCountryConfigurationAsync(Country country, ConfigurationSource source, bool throwExceptionOnFail, CancellationToken cancellationToken)
        {
            // Guards the country overload, where a caller may pass the default country directly.
            if (country == default)
            {
                if (!throwExceptionOnFail)
                {
                    return null;
                }

                throw new ConfigurationException(string.Format("There is no technical configuration for {0}", country), country.ToString());
            }

            try
            {
                return await _technicalConfigurationManager.GetAsync(country, cancellationToken, source).ConfigureAwait(false);
            }
            catch (ConfigurationException ex)
            {
                if (!throwExceptionOnFail)
                {
                    return null;
                }

                // Sets the country only when the exception does not already name one; throw keeps
                // the original stack trace.
                if (ex.Country == null)
                {
                    ex.Country = country.ToString();
                }
                throw;
            }
        }

        private Country GetCountry(bool throwExceptionOnFail = true)
        {
            var country = _countryService.GetCountryFromPreferences();

            if (country != default)
            {
                return country;
            }

            if (throwExceptionOnFail)
            {
                // An InvalidOperationException, which the ConfigurationException handling above
                // never catches.
                throw new InvalidOperationException("There is no Country set in preferences.");
            }

            return default;
        }

        public async Task CleanupAsync(CancellationToken cancellationToken)
        {
            // Remote data is invalidated first, then the held value is dropped, so a read after
            // cleanup starts with nothing held.
            await _technicalConfigurationManager.InvalidateConfigurationAsync(cancellationToken).ConfigureAwait(false);
            _technicalConfigurationManager.Cleanup();
        }
    }
}
