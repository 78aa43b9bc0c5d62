/*
 * Async contract to send or delete a notification token by registration id, with card and account
 * notification lists and OS type.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.Base.Notification
{
    public interface INotificationApi
    {
        Task SendTokenAsync(List<CardNotifications> cardNotifications, string registrationId, List<AccountNotifications> accountNotifications, string osType, CancellationToken cancellationToken);

        /// <summary>
        /// Takes the same arguments as SendTokenAsync.
        /// </summary>
        Task DeleteTokenAsync(List<CardNotifications> cardNotifications, string registrationId, List<AccountNotifications> accountNotifications, string osType, CancellationToken cancellationToken);
    }
}
