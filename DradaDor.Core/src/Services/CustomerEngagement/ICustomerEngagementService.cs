/*
 * Declares customer engagement messaging. It stores notification payloads, shows pending messages,
 * and switches automatic and do-not-disturb modes. It keeps a deeplink to open after login, which
 * is set, checked, read and reset through four separate methods. It also reads an inbox of
 * notifications page by page, with an unread check, read and delete marking, and lookup by
 * deeplink.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.BatchInboxNotifications;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.CustomerEngagement
{
    public interface ICustomerEngagementService
    {
        /// <summary>
        /// The class constraint rules out value types as payloads.
        /// </summary>
        void StoreNotificationPayload<T>(T notificationPayload) where T: class;
        
        void ShowPendingMessages();

        bool HasPendingMessages();

        void SetAutomaticMode(bool enabled);

        void SetDoNotDisturb(bool enabled);

        void SetNotificationDeeplinkToOpenAfterLogin(string notificationDeeplink);

        void ResetOpenNotificationAfterLogin();

        bool ShouldOpenNotificationAfterLogin();

        string GetNotificationDeeplinkToOpenAfterLogin();

        Task<bool> IsBatchInboxEnabledAsync(CancellationToken cancellationToken);

        Task<IList<BatchNotificationContent>> GetNotificationsAsync(UpdateMode updateMode, bool firstPage, CancellationToken cancellationToken);

        Task<bool> HasUnreadInboxNotificationsAsync(CancellationToken cancellationToken);

        Task<bool> MarkNotificationAsReadAsync(string notificationIdentifier, CancellationToken cancellationToken);

        Task<bool> MarkNotificationAsDeletedAsync(string notificationIdentifier, CancellationToken cancellationToken);

        Task<BatchNotificationContent> GetNotificationAsync(string deeplink, CancellationToken cancellationToken);
    }
}
