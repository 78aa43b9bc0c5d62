/*
 * Declares two asynchronous reads: a Country, and the name of the current country entity.
 */
using DradaDor.Base.Services.Countries;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.UserCountry
{
    public interface IUserCountryService
    {
        Task<Country> GetUserCountryAsync(CancellationToken cancellationToken);

        Task<string> GetCurrentCountryEntityNameAsync(CancellationToken cancellationToken);
    }
}
