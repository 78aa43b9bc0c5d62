using System;
using System.Collections.Generic;
using System.Linq;
using DradaDor.Base.Services.Countries;

namespace DradaDor.Core.Helpers
{
    /// <summary>
    /// Dial prefixes and ISO two-letter codes of the countries the app serves.
    /// </summary>
    public static class CountryCodeHelper
    {
        public static readonly Dictionary<Country, string> CountryCodeDictionary = new Dictionary<Country, string>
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

        private static readonly Dictionary<Country, string> TwoLettersCodeDictionary = new Dictionary<Country, string>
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
        /// The dial prefix, for example "+33"; empty for a country without one.
        /// </summary>
        public static string GetCountryCode(Country country)
        {
            return CountryCodeDictionary.TryGetValue(country, out var code) ? code : string.Empty;
        }

        /// <summary>
        /// The ISO two-letter code, for example "FR"; empty for a country without one.
        /// </summary>
        public static string GetCountryTwoLettersCode(Country country)
        {
            return TwoLettersCodeDictionary.TryGetValue(country, out var code) ? code : string.Empty;
        }

        /// <summary>
        /// The country of an ISO two-letter code, in any case; NOT_DEFINED when unknown.
        /// </summary>
        public static Country GetCountryByTwoLettersCode(string twoLettersCode)
        {
            return TwoLettersCodeDictionary
                .FirstOrDefault(pair => string.Equals(pair.Value, twoLettersCode?.Trim(), StringComparison.OrdinalIgnoreCase))
                .Key;
        }
    }
}
