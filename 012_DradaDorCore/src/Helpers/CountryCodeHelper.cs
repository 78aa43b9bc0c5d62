using System;
using System.Collections.Generic;
using System.Linq;

using DradaDor.Base.Services.Countries;

namespace DradaDor.Core.Helpers
{
    /// <summary>
    /// Maps each supported country to its international dialling prefix and its ISO 3166-1
    /// two-letter code.
    /// </summary>
    public static class CountryCodeHelper
    {
        public static readonly IReadOnlyDictionary<Country, string> CountryCodeDictionary = new Dictionary<Country, string>
        {
            { Country.Austria, "+43" },
            { Country.Belgium, "+32" },
            { Country.Colombia, "+57" },
            { Country.France, "+33" },
            { Country.Germany, "+49" },
            { Country.Peru, "+51" },
            { Country.Romania, "+40" },
            { Country.Spain, "+34" },
        };

        private static readonly IReadOnlyDictionary<Country, string> TwoLettersCodeDictionary = new Dictionary<Country, string>
        {
            { Country.Austria, "AT" },
            { Country.Belgium, "BE" },
            { Country.Colombia, "CO" },
            { Country.France, "FR" },
            { Country.Germany, "DE" },
            { Country.Peru, "PE" },
            { Country.Romania, "RO" },
            { Country.Spain, "ES" },
        };

        /// <summary>
        /// Dialling prefix of the country (e.g. "+33"), or an empty string for an unknown country.
        /// </summary>
        public static string GetCountryCode(Country country)
        {
            return CountryCodeDictionary.TryGetValue(country, out var code) ? code : string.Empty;
        }

        /// <summary>
        /// Two-letter code of the country (e.g. "FR"), or an empty string for an unknown country.
        /// </summary>
        public static string GetCountryTwoLettersCode(Country country)
        {
            return TwoLettersCodeDictionary.TryGetValue(country, out var code) ? code : string.Empty;
        }

        /// <summary>
        /// Country of a two-letter code, in any case; Country.Undefined when the code is unknown.
        /// </summary>
        public static Country GetCountryByTwoLettersCode(string twoLettersCode)
        {
            return TwoLettersCodeDictionary
                .FirstOrDefault(x => string.Equals(x.Value, twoLettersCode?.Trim(), StringComparison.OrdinalIgnoreCase))
                .Key;
        }
    }
}
