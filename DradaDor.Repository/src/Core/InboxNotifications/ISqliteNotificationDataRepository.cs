/*
 * Generic SQLite store for notification rows grouped by a class reference, with the same read-all
 * and replace-all pattern as the card-data store.
 */
using DradaDor.Repository.Base;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Core.InboxNotifications
{
    public interface ISqliteNotificationDataRepository<T> : IDatabaseRepository<T>
        where T : EntityBase, ISqliteTableNotificationData, new()
    {
        Task<List<T>> GetAllNotificationsAsync(string @class, CancellationToken cancellationToken);

        Task ReplaceAllNotificationsAsync(string @class, IEnumerable<T> notificationData, CancellationToken cancellationToken);

        /// <summary>
        /// The result is nullable, so callers must treat null as a state distinct from true or
        /// false.
        /// </summary>
        Task<bool?> IsCacheValidAsync(CancellationToken cancellationToken);
    }
}
