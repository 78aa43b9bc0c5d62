/*
 * Contract for opening URLs in-app or externally. shouldUseNoTrack defaults to true in both
 * methods, and only the external one is cancellable.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Essentials
{
    public interface IBrowserService
    {
        Task OpenInAppAsync(string url, bool shouldUseNoTrack = true);

        Task OpenExternallyAsync(string url, CancellationToken cancellationToken, bool shouldUseNoTrack = true);
    }
}
