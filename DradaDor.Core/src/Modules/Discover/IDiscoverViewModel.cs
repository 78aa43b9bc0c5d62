/*
 * Two interfaces with the same single member, so the discover page and the home page each take a
 * CardParameter asynchronously.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Modules.Parameters;

namespace DradaDor.Core.Modules.Discover
{
    public interface IDiscoverViewModel
    {
        Task SetCardParameterAsync(CardParameter cardParameter, CancellationToken cancellationToken);
    }

    public interface IHomePageViewModel
    {
        Task SetCardParameterAsync(CardParameter cardParameter, CancellationToken cancellationToken);
    }
}
