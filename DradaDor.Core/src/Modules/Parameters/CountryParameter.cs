/*
 * Immutable wrapper around a single country, set once in the constructor.
 */
using DradaDor.Base.Services.Countries;

namespace DradaDor.Core.Modules.Parameters
{
    public class CountryParameter
    {
        public CountryParameter(Country country)
        {
            Country = country;
        }

        public Country Country { get; }
    }
}
