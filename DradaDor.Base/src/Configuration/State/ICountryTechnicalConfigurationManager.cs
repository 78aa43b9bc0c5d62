/*
 * Technical counterpart of the features manager. GetAsync returns a nullable
 * CountryTechnicalConfiguration for a Country, and its source defaults to AnySource; it sits
 * alongside InvalidateConfigurationAsync and Cleanup.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Countries;
using DradaDor.Models.Configuration;

namespace DradaDor.Base.Configuration.State
{
    public interface ICountryTechnicalConfigurationManager
    {
        Task<CountryTechnicalConfiguration?> GetAsync(Country country, CancellationToken cancellationToken, ConfigurationSource source = ConfigurationSource.AnySource);

        Task InvalidateConfigurationAsync(CancellationToken cancellationToken);

        void Cleanup();
    }
}
