/*
 * Mutable pair of a Country and a locale string, filled in through the constructor.
 */
using System;

namespace DradaDor.Base.Services.Countries
{
    public class CountryWithLocale
    {
        public Country Country { get; set; }
        public String Locale { get; set; }

        public CountryWithLocale(Country country, String locale)
        {
            Country = country;
            Locale = locale;
        }
    }
}
