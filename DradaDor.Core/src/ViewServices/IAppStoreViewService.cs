/*
 * Declares one cancellable asynchronous call that opens the app store view.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.ViewServices
{
    public interface IAppStoreViewService
    {
        Task OpenAsync(CancellationToken cancellationToken);
    }
}
