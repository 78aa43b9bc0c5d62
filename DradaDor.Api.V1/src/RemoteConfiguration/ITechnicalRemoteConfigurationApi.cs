/*
 * Declares the technical counterpart of the feature configuration call, taking the same country,
 * OS code and optional timestamp parameters.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Countries;

namespace DradaDor.Api.V1.RemoteConfiguration
{
    public interface ITechnicalRemoteConfigurationApi
    {
        Task<CountryTechnicalConfigurationApiResponse> GetTechnicalCountryConfigurationAsync(Country country, string osCode, long? latestTimestamp, CancellationToken cancellationToken);
    }
}
