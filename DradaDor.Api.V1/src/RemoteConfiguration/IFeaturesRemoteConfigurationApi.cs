/*
 * Declares an async call for a country's feature configuration for an OS code; latestTimestamp is
 * nullable, so callers may omit it.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Countries;

namespace DradaDor.Api.V1.RemoteConfiguration
{
    public interface IFeaturesRemoteConfigurationApi
    {
        Task<CountryFeaturesConfigurationApiResponse> GetFeaturesCountryConfigurationAsync(Country country, string osCode, long? latestTimestamp, CancellationToken cancellationToken);
    }
}
