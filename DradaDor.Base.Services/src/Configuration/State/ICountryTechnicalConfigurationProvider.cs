/*
 * Supplies a CountryTechnicalConfiguration through two overloads, one taking no country and one
 * taking a Country, plus an asynchronous CleanupAsync. Both getters default throwExceptionOnFail
 * to true, so callers who want the non-throwing path must pass false.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Countries;
using DradaDor.Models.Configuration;

namespace DradaDor.Base.Services.Configuration.State
{
    public interface ICountryTechnicalConfigurationProvider
    {
        Task<CountryTechnicalConfiguration> GetTechnicalConfigurationAsync(CancellationToken cancellationToken, Boolean throwExceptionOnFail = true);

        Task<CountryTechnicalConfiguration> GetTechnicalConfigurationAsync(Country country, CancellationToken cancellationToken, Boolean throwExceptionOnFail = true);

        Task CleanupAsync(CancellationToken cancellationToken);
    }
}
