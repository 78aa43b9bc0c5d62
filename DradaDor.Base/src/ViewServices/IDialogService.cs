/*
 * Shows error, message, confirmation and permission dialogs, each awaitable and each taking a
 * cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.ViewServices
{
    public interface IDialogService
    {
        Task ShowErrorAsync(string message, CancellationToken ct);

        Task ShowAsync(string title, string message, string ok, CancellationToken ct);

        /// <summary>
        /// Unlike the three-string overload, this one adds a cancel button and returns a bool.
        /// </summary>
        Task<bool> ShowAsync(string title, string message, string cancel, string ok, bool isDestructive, CancellationToken ct);

        Task<bool> ShowPermissionRequestDialogAsync(string title, string message, string cancel, string ok, CancellationToken cancellationToken);
    }
}
