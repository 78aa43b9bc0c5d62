/*
 * One row of the country list: it holds a country together with its localized name and that name
 * followed by the country code in parentheses. Index, IsSelected and DisplayOption are settable
 * and are filled in by the list that owns the row.
 */
using DradaDor.Base.Services.Countries;
using DradaDor.Base.ViewModels;
using DradaDor.Localization;
using DradaDor.Core.Helpers;

namespace DradaDor.Core.Modules.CountrySelection
{
    public class CountryViewModel : CellViewModelBase
    {
        public Country Country { get; }
        public string Index { get; set; }
        public string Name { get; }
        public string NameWithPrefix { get; }
        public bool IsSelected { get; set; }
        public CountryDisplayOption DisplayOption { get; set; }

        public CountryViewModel(Country country)
        {
            Country = country;
            // A default country gets null names. The resource key is "Country_" followed by the
            // country's string form. A missing resource yields a null Name, and NameWithPrefix
            // then holds only the parenthesized code.
            if (country != default)
            {
                Name = Strings.ResourceManager.GetString($"Country_{country}");
                NameWithPrefix = Strings.ResourceManager.GetString($"Country_{country}") + " (" + CountryCodeHelper.GetCountryCode(country) + ")";
            }
        }
    }
}
