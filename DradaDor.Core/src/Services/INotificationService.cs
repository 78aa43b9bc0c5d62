/*
 * Registers cards for notifications, one card or all of them under a NotificationMode, unregisters
 * all under a mode, and UnregisterAndClearAsync unregisters and clears; GetStatus answers
 * synchronously.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services
{
    public interface INotificationService
    {
        bool GetStatus();

        Task UnregisterAndClearAsync(CancellationToken cancellationToken);

        Task RegisterAllCardsAsync(NotificationMode notificationMode, CancellationToken cancellationToken);

        Task RegisterCardAsync(Card cardToRegister, CancellationToken cancellationToken);

        Task UnregisterAllCardsAsync(NotificationMode notificationMode, CancellationToken cancellationToken);
    }
}
