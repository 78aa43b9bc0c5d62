/*
 * Declares native notifications: a wallet notification returned as a caller-chosen reference type,
 * a no-default-card notification shown and closed by separate calls, an online payment notice, and
 * an asynchronous clear.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Notification
{
    public interface INativeNotificationService
    {
        T ShowAndGetWalletNotification<T>(string message)
            where T : class;

        void ShowWalletNoDefaultCardNotification(string message);

        void CloseWalletNoDefaultCardNotification();

        Task ClearIdemiaNotificationAsync(CancellationToken cancellationToken);

        void ShowOnlinePaymentNotification(string title, string message);
    }
}
