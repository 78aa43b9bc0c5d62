/*
 * Declares one cancellable asynchronous call that opens the rate-app view.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.ViewServices
{
    public interface IRateAppViewService
    {
        Task OpenAsync(CancellationToken cancellationToken);
    }
}
