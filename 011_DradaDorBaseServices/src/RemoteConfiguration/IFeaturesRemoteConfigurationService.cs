using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Countries;
using DradaDor.Models.Configuration;

namespace DradaDor.Base.Services.RemoteConfiguration
{
    public interface IFeaturesRemoteConfigurationService
    {
        Task<CountryFeaturesConfiguration> GetCountryFeaturesConfigurationAsync(Country country, int schemaVersion, ConfigurationSource source, CancellationToken cancellationToken);

        Task<bool> IsRefreshFromApiNeededAsync(string configurationType, CancellationToken cancellationToken);

        Task InvalidateConfigurationAsync(CancellationToken cancellationToken);
    }
}
