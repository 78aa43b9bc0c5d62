/*
 * Reads the global configuration through its manager and derives from it enabled-country lists, a
 * numeric threshold and the remote configuration entry. Each call goes through the manager's
 * GetAsync, which returns the held value after the first read.
 */
namespace DradaDor.Base.Configuration.State
{
    using global::DradaDor.Base.Services.Configuration.State;
    using global::DradaDor.Base.Services.Countries;
    using global::DradaDor.Models.Configuration;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    public class GlobalConfigurationProvider : IGlobalConfigurationProvider
    {
        private readonly IGlobalConfigurationManager _globalConfigurationManager;
        private const int DefaultMinCountriesNumberToShowIndexes = 10;

        public GlobalConfigurationProvider(IGlobalConfigurationManager globalConfigurationManager)
        {
            _globalConfigurationManager = globalConfigurationManager;
        }

        public async Task<int> GetMinCountriesNumberToShowIndexesAsync(CancellationToken cancellationToken)
        {
            var globalConfiguration = await _globalConfigurationManager.GetAsync(cancellationToken).ConfigureAwait(false);
            // A null threshold in the configuration gives DefaultMinCountriesNumberToShowIndexes,
            // 10.
            return globalConfiguration.MinCountriesNumberToShowIndexes ?? DefaultMinCountriesNumberToShowIndexes;
        }

        public async Task<IEnumerable<CountryWithLocale>> GetEnabledCountriesAsync(CancellationToken cancellationToken)
        {
            var result = new List<CountryWithLocale>();

            var globalConfiguration = await _globalConfigurationManager.GetAsync(cancellationToken).ConfigureAwait(false);

            if (globalConfiguration.Countries != null)
            {
                foreach (var enabledCountryConfiguration in globalConfiguration.Countries)
                {
                    if (enabledCountryConfiguration != null)
                    {
                        var locale = enabledCountryConfiguration.Locale;
                        // An entry is kept only when its country text parses to a Country other
                        // than the default and its locale is not blank; for example, an entry with
                        // a valid country but a blank locale is skipped.
                        var isValid = Enum.TryParse(enabledCountryConfiguration.Country, out Country country) && country != default;

                        if (!string.IsNullOrWhiteSpace(locale) && isValid)
                        {
                            result.Add(new CountryWithLocale(country, locale));
                        }
                    }
                }
            }
            return result;
        }

        public async Task<bool> IsCountryEnabledAsync(Country country, CancellationToken cancellationToken)
        {
            // Builds the full filtered list and scans it in order, so a country dropped by those
            // filters counts as not enabled.
            var enabledCountries = await GetEnabledCountriesAsync(cancellationToken).ConfigureAwait(false);

            foreach (var enabledCountry in enabledCountries)
            {
                if (enabledCountry != null && enabledCountry.Country == country)
                {
                    return true;
                }
            }
            return false;
        }

        public virtual async Task<RemoteConfiguration> GetRemoteConfigurationAsync(CancellationToken cancellationToken)
        {
            // Takes the first entry of RemoteConfigurations; the country managers treat a null
            // entry as remote configuration being off, and an empty list makes the indexing throw.
            return (await GetGlobalConfigurationAsync(cancellationToken).ConfigureAwait(false)).RemoteConfigurations[0];
        }

        protected Task<GlobalConfiguration> GetGlobalConfigurationAsync(CancellationToken cancellationToken)
        {
            // Unlike the other methods, returns the manager's task unawaited.
            return _globalConfigurationManager.GetAsync(cancellationToken);
        }
    }
}
