/*
 * Foreground service that attaches and removes sub-services asynchronously with cancellation, and
 * lists them.
 */
using System.Threading.Tasks;

namespace DradaDor.Droid.Services.ForegroundService
{
    using System.Collections.Generic;
    using System.Threading;

    public interface IAppForegroundService
    {
        Task AttachSubServiceAsync(IForegroundSubService subService, CancellationToken cancellationToken);

        Task RemoveSubServiceAsync(IForegroundSubService subService, CancellationToken cancellationToken);

        IEnumerable<IForegroundSubService> GetServices();
    }
}
