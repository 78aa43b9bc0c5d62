using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Countries;
using DradaDor.Models.Configuration;

namespace DradaDor.Base.Services.RemoteConfiguration
{
    /// <summary>
    /// The country's technical configuration served by the remote configuration API, kept in the
    /// cache and the database between refreshes.
    /// </summary>
    public interface ITechnicalRemoteConfigurationService
    {
        Task<CountryTechnicalConfiguration> GetCountryTechnicalConfigurationAsync(Country country, int schemaVersion, ConfigurationSource source, CancellationToken cancellationToken);

        /// <summary>
        /// True when the stored configuration of this type ("technical") is due for a refresh
        /// from the API.
        /// </summary>
        Task<bool> IsRefreshFromApiNeededAsync(string configurationType, CancellationToken cancellationToken);

        Task InvalidateConfigurationAsync(CancellationToken cancellationToken);
    }
}
