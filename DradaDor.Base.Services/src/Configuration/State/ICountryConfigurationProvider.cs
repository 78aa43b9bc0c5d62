/*
 * Answers asynchronously whether a given Country is enabled, with cancellation support.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Countries;

namespace DradaDor.Base.Services.Configuration.State
{
    public interface ICountryConfigurationProvider
    {
        Task<Boolean> IsCountryEnabledAsync(Country country, CancellationToken cancellationToken);
    }
}
