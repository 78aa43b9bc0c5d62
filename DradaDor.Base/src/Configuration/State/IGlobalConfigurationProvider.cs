/*
 * Asynchronous queries over global configuration: a minimum country count tied to showing indexes,
 * the enabled countries with their locales, whether one country is enabled, and the remote
 * configuration, which may be null.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Countries;
using DradaDor.Models.Configuration;

namespace DradaDor.Base.Configuration.State
{
    public interface IGlobalConfigurationProvider
    {
        Task<int> GetMinCountriesNumberToShowIndexesAsync(CancellationToken cancellationToken);

        Task<IEnumerable<CountryWithLocale>> GetEnabledCountriesAsync(CancellationToken cancellationToken);

        Task<bool> IsCountryEnabledAsync(Country country, CancellationToken cancellationToken);

        Task<RemoteConfiguration?> GetRemoteConfigurationAsync(CancellationToken cancellationToken);
    }
}
