/*
 * Reads configuration asynchronously: a single global configuration, plus a features and a
 * technical configuration for each Country. Every result is nullable, so callers must handle a
 * null read.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Countries;
using DradaDor.Models.Configuration;

namespace DradaDor.Base.Configuration.Reader
{
    public interface IConfigurationReader
    {
        Task<GlobalConfiguration?> ReadGlobalConfigurationAsync(CancellationToken cancellationToken);

        Task<CountryFeaturesConfiguration?> ReadFeaturesCountryConfigurationAsync(Country country, CancellationToken cancellationToken);

        Task<CountryTechnicalConfiguration?> ReadTechnicalCountryConfigurationAsync(Country country, CancellationToken cancellationToken);
    }
}
