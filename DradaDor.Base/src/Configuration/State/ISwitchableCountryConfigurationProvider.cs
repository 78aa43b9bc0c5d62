/*
 * Contract for a country configuration provider that switches asynchronously, with cancellation.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Configuration.State
{
    public interface ISwitchableCountryConfigurationProvider
    {
        Task SwitchAsync(CancellationToken cancellationToken);
    }
}
