/*
 * Unit run by the foreground service, started and stopped asynchronously with cancellation.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Droid.Services.ForegroundService
{
    public interface IForegroundSubService
    {
        Task StartAsync(CancellationToken cancellationToken);

        Task StopAsync(CancellationToken cancellationToken);
    }
}
