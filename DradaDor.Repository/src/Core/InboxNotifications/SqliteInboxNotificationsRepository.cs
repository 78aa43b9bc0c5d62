/*
 * Flags inbox notification rows as no longer valid for one class notification reference by running
 * a single parameterized SQL update inside a transaction on the connection supplied to the base
 * class.
 */
using DradaDor.Repository.Entities;
using DradaDor.Repository.Base;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Core.InboxNotifications
{
    /// <inheritdoc cref="ISqliteInboxNotificationsRepository" />
    public class SqliteInboxNotificationsRepository : SqliteTableNotificationDataBase<InboxNotificationEntity>, ISqliteInboxNotificationsRepository
    {
        #region Constructors
        public SqliteInboxNotificationsRepository(IDatabaseConnection connection) : base(connection) { }
        #endregion

        #region Public methods 

        public Task InvalidateInboxNotificationsCacheAsync(string reference, CancellationToken cancellationToken)
        {
            // Rows are flagged, not deleted; the reference binds to the single placeholder, and a
            // reference matching no row updates nothing while the task still completes.
            const string query = "Update InboxNotifications Set IsValid = 0 Where ClassNotificationRef = ?";
            return Connection.RunInTransactionAsync(cnn =>
            {
                cnn.Execute(query, reference);
            }, cancellationToken);
        }
        #endregion
    }
}
