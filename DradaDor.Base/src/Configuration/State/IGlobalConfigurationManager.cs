/*
 * Contract that asynchronously returns the global configuration, possibly null, with the source
 * defaulting to ConfigurationSource.AnySource.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Models.Configuration;

namespace DradaDor.Base.Configuration.State
{
    public interface IGlobalConfigurationManager
    {
        Task<GlobalConfiguration?> GetAsync(CancellationToken cancellationToken, ConfigurationSource source = ConfigurationSource.AnySource);
    }
}
