/*
 * Checks which browser handlers are available and shows the related error or warning dialogs.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.ViewServices
{
    public interface IBrowserFallbackService
    {
        Task<bool> HasInternalBrowserHandlerAndShowErrorAsync();

        /// <summary>
        /// Only the external check can be cancelled.
        /// </summary>
        Task<bool> HasExternalBrowserHandlerAndShowErrorAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Synchronous, unlike the other checks.
        /// </summary>
        bool IsCustomTabsSupported();

        Task<bool> ShowLoginMightNotWorkInBrowserDialogAsync();
    }
}
