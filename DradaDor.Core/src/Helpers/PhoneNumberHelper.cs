/*
 * Splits a phone number into a country and its local digits by matching it against the dialing
 * codes in CountryCodeHelper.CountryCodeDictionary. When nothing matches, it returns NOT_DEFINED
 * with the input unchanged.
 */
using System.Text.RegularExpressions;

using DradaDor.Base.Services.Countries;

namespace DradaDor.Core.Helpers
{
    public static class PhoneNumberHelper
    {
        public static (Country, string) GetCountryAndNumber(string phoneNumber)
        {
            string globalRegex = string.Empty;
            foreach (var x in CountryCodeHelper.CountryCodeDictionary)
            {
                // Each code loses its first character, the plus sign that the lookup below adds
                // back, and the codes are joined into one alternation.
                globalRegex +=
                    x.Value.Substring(1, x.Value.Length - 1) + "|";
            }

            if (globalRegex.Length == 0)
                return (Country.NOT_DEFINED, phoneNumber);
            globalRegex = globalRegex.Substring(0, globalRegex.Length - 1);

            // The plus-and-code part is optional and may be followed by one space, and the rest
            // must be digits only. With no plus, the empty alternative matches and the prefix
            // group stays empty, so the country stays NOT_DEFINED.
            string pattern = $@"^(|\+(?<prefix>{globalRegex})( |))(?<number>[0-9]*)$";

            var result = Regex.Match(phoneNumber, pattern);

            if (result.Success)
            {
                var country = Country.NOT_DEFINED;

                foreach (var x in CountryCodeHelper.CountryCodeDictionary)
                {
                    if (x.Value == "+" + result.Groups["prefix"].Value)
                    {
                        country = x.Key;
                        break;
                    }
                }
                return (country, result.Groups["number"].Value);
            }
            else
                return (Country.NOT_DEFINED, phoneNumber);
        }
    }
}
