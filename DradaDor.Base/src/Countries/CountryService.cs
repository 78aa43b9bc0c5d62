/*
 * Maps between Country values, locale strings and RegionInfo objects, and keeps the user's chosen
 * country in preferences. The locale lookups and the active-country list read the enabled-country
 * list from the global configuration provider on each call, so nothing is cached here.
 * SetInPreferences writes the enum name and GetCountryFromPreferences parses it back under the
 * same key, so the two must stay in step.
 */
using DradaDor.Base.Configuration.State;
using DradaDor.Base.Services.Countries;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Countries
{
    public class CountryService : ICountryService
    {
        private readonly Essentials.IPreferences _preferences;
        private readonly IGlobalConfigurationProvider _globalConfigurationProvider;

        public CountryService(Essentials.IPreferences preferences,
                              IGlobalConfigurationProvider globalConfigurationProvider)
        {
            _preferences = preferences;
            _globalConfigurationProvider = globalConfigurationProvider;
        }

        /// <summary>
        /// Compares locales case-insensitively with the invariant culture and returns the first
        /// enabled entry that matches. A blank locale returns NONE before the configuration is
        /// read, and a null list or no match also give NONE.
        /// </summary>
        public async Task<Country> GetCountryFromLocaleAsync(string locale, CancellationToken cancellationToken)
        {
            if (string.IsNullOrWhiteSpace(locale))
            {
                return Country.NONE;
            }

            var enabledCountries = await GetEnabledCountriesAsync(cancellationToken).ConfigureAwait(false);
            if (enabledCountries != null)
            {
                foreach (var cWL in enabledCountries)
                {
                    if (string.Equals(cWL?.Locale, locale, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return cWL?.Country ?? Country.NONE;
                    }
                }
            }

            return Country.NONE;
        }

        /// <summary>
        /// Unlike the locale-to-country lookup, this one throws: NONE raises
        /// InvalidEnumArgumentException and a null enabled list raises ArgumentNullException. A
        /// country with no entry yields null.
        /// </summary>
        public async Task<string?> GetLocaleFromCountryAsync(Country country, CancellationToken cancellationToken)
        {
            if (country == Country.NONE)
            {
                throw new InvalidEnumArgumentException(nameof(country), (int)country, typeof(Country));
            }

            var enabledCountries = await GetEnabledCountriesAsync(cancellationToken).ConfigureAwait(false);
            if(enabledCountries == null)
            {
                throw new ArgumentNullException(nameof(enabledCountries));
            }

            string? locale = null;

            // The loop does not stop at a match, so when two entries share a country, the locale
            // of the last one is returned.
            foreach (var cWL in enabledCountries)
            {
                if (cWL != null && cWL.Country == country)
                {
                    locale = cWL.Locale;
                }
            }

            return locale;
        }

        /// <summary>
        /// NONE is checked here and turned into null, because GetLocaleFromCountryAsync would throw
        /// for it.
        /// </summary>
        public async Task<string?> GetThreeLettersCountryFromCountryAsync(Country country, CancellationToken cancellationToken)
        {
            if (country == Country.NONE)
            {
                return null;
            }

            var locale = await GetLocaleFromCountryAsync(country, cancellationToken).ConfigureAwait(false);

            // RegionInfo takes a culture name such as "fr-FR" and gives its ISO 3166 three-letter
            // code, here "FRA"; a locale that names no culture makes the constructor throw
            // ArgumentException.
            return locale == null ? null : new RegionInfo(locale).ThreeLetterISORegionName;
        }

        public void SetInPreferences(Country country) => _preferences.Set("CountryPreferenceKey", country.ToString());

        /// <summary>
        /// The name is matched case-insensitively against the two-letter code, three-letter code or
        /// native name of the region of each specific culture. Many cultures share a region, and
        /// the loop keeps the last hit. When nothing matches, ArgumentNullException is thrown
        /// rather than null returned, and a null or empty name throws ArgumentException.
        /// </summary>
        public RegionInfo GetCountryRegion(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException(nameof(name));
            }

            RegionInfo? region = null;

            foreach (var culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                // LCID is 4096 when no valid culture was available
                if (culture.LCID != 4096)
                {
                    var regionInfo = new RegionInfo(culture.LCID);
                    if (regionInfo.TwoLetterISORegionName.ToUpper() == name.ToUpper() || regionInfo.ThreeLetterISORegionName.ToUpper() == name.ToUpper() || regionInfo.NativeName.ToUpper() == name.ToUpper())
                    {
                        region = regionInfo;
                    }
                }
            }

            return region ?? throw new ArgumentNullException("regionInfo");
        }

        public Country GetCountryFromPreferences()
        {
            var returnedCountry = Country.NONE;
            // A missing key reads as null, which TryParse rejects, so the result stays NONE.
            if (Enum.TryParse(GetFromPreferences(), out Country country))
            {
                returnedCountry = country;
            }

            return returnedCountry;
        }

        /// <summary>
        /// Casts 0..count-1 and keeps the defined countries: the names that alias NONE make the count
        /// run past the last country.
        /// </summary>
        public IEnumerable<Country> GetAllCountries()
        {
            var nbCountries = Enum.GetNames(typeof(Country)).Length;
            var result = new List<Country>();
            for (int i = 0; i < nbCountries; i++)
            {
                var country = (Country)i;
                if (country != Country.NONE && Enum.IsDefined(country))
                {
                    result.Add(country);
                }
            }

            return result;
        }

        public Task<bool> IsCountryEnabledAsync(Country country, CancellationToken cancellationToken) => _globalConfigurationProvider.IsCountryEnabledAsync(country, cancellationToken);

        /// <summary>
        /// Null entries are skipped and a null list gives an empty result; duplicates in the list
        /// are kept.
        /// </summary>
        public async Task<IEnumerable<Country>> GetActiveCountriesAsync(CancellationToken cancellationToken)
        {
            var result = new List<Country>();

            var enabledCoutries = await GetEnabledCountriesAsync(cancellationToken).ConfigureAwait(false);
            if (enabledCoutries != null)
            {
                foreach (var country in enabledCoutries)
                {
                    if(country != null)
                    {
                        result.Add(country.Country);
                    }
                }
            }

            return result;
        }

        private string? GetFromPreferences() => _preferences.Get("CountryPreferenceKey", null);

        private Task<IEnumerable<CountryWithLocale>?> GetEnabledCountriesAsync(CancellationToken cancellationToken) => _globalConfigurationProvider.GetEnabledCountriesAsync(cancellationToken);
    }
}
