/*
 * Base repository for tables whose rows belong to a notification class through
 * ClassNotificationRef, following the same pattern as the card-data base. Reads filter on that
 * reference. ReplaceAllNotificationsAsync runs as one transaction. It deletes that class's rows
 * whose Key is not in the new set, then inserts or replaces every entity from the set.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Repository.Base;
using DradaDor.Repository.Base.Sqlite;

namespace DradaDor.Repository.Core.InboxNotifications
{
    public abstract class SqliteTableNotificationDataBase<T>: SqliteDatabaseRepositoryWithLastUpdate<T>, ISqliteNotificationDataRepository<T>
    where  T : EntityBaseWithLastUpdate, ISqliteTableNotificationData, new()
    {
        protected SqliteTableNotificationDataBase(IDatabaseConnection connection)
            : base(connection)
        {
        }

        public Task<List<T>> GetAllNotificationsAsync(string @class, CancellationToken cancellationToken)
        {
            return GetAllAsync(t => t.ClassNotificationRef == @class, cancellationToken);
        }

        public Task ReplaceAllNotificationsAsync(string @class, IEnumerable<T> notificationData, CancellationToken cancellationToken)
        {
            return Connection.RunInTransactionAsync(
                cnn =>
                {
                    // Remove all from @class which don't exist in the new data set.
                    var tableInfo = cnn.GetTableInfo<T>();
                    // Each entity adds one ? and its Key, so three notifications produce "?,?,?"
                    // and, once the class is appended, four arguments.
                    var stringBuilder = new StringBuilder();
                    var args = new List<object>();
                    foreach (var entity in notificationData)
                    {
                        if (stringBuilder.Length > 0)
                            stringBuilder.Append(',');

                        stringBuilder.Append('?');
                        args.Add(entity.Key);
                    }

                    // Added after the keys so it binds to the trailing ClassNotificationRef = ?
                    // placeholder.
                    args.Add(@class);

                    var notInInserted = stringBuilder.ToString();
                    // When the set is empty only the class filter remains, so every stored row of
                    // that class is removed.
                    cnn.Execute(
                        notInInserted.Length > 0
                            ? "DELETE FROM \"" + tableInfo.TableName + "\" WHERE Key NOT IN (" + notInInserted + ") AND ClassNotificationRef = ?"
                            : "DELETE FROM \"" + tableInfo.TableName + "\" WHERE ClassNotificationRef = ?", args.ToArray());

                    // Update or insert
                    foreach (var entity in notificationData)
                    {
                        // Runs after the delete inside the same transaction callback;
                        // notificationData is enumerated a second time here, so a lazy sequence
                        // must yield the same entities again.
                        cnn.InsertOrReplace(entity);
                    }
                },
                cancellationToken);
        }
    }
}
