/*
 * Declares one call that sends an UnblockTheApp model and returns no data.
 */
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Models;

namespace DradaDor.Api.Base.Benefits
{
    public interface IDevicesApi
    {
        Task UnblockTheAppAsync(UnblockTheApp unblockTheApp, CancellationToken cancellationToken);
    }
}
