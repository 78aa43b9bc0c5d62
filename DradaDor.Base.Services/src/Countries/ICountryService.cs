using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Services.Countries
{
    /// <summary>
    /// The user's country: the one kept in preferences, and the enabled ones with their locales.
    /// </summary>
    public interface ICountryService
    {
        Task<Country> GetCountryFromLocaleAsync(string locale, CancellationToken cancellationToken);

        Task<string> GetLocaleFromCountryAsync(Country country, CancellationToken cancellationToken);

        Task<string> GetThreeLettersCountryFromCountryAsync(Country country, CancellationToken cancellationToken);

        void SetInPreferences(Country country);

        RegionInfo GetCountryRegion(string name);

        Country GetCountryFromPreferences();

        IEnumerable<Country> GetAllCountries();

        Task<bool> IsCountryEnabledAsync(Country country, CancellationToken cancellationToken);

        Task<IEnumerable<Country>> GetActiveCountriesAsync(CancellationToken cancellationToken);
    }
}
