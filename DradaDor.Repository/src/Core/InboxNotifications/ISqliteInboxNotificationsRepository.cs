/*
 * Specializes the generic notification-data store for inbox notification entities and adds cache
 * invalidation for a single reference.
 */
using DradaDor.Repository.Base;
using DradaDor.Repository.Entities;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Core.InboxNotifications
{
    public interface ISqliteInboxNotificationsRepository : ISqliteNotificationDataRepository<InboxNotificationEntity>
    {
        Task InvalidateInboxNotificationsCacheAsync(string reference, CancellationToken cancellationToken);
    }
}
