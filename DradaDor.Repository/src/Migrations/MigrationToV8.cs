/*
 * Creates the InboxNotifications table from InboxNotificationEntity unless sqlite_master already
 * has an entry named 'InboxNotificationsTableName'.
 */
using DradaDor.Repository.Base;
using DradaDor.Repository.Entities;

namespace DradaDor.Repository.Migrations
{
    public class MigrationToV8 : SqliteMigrationBase
    {
        public override void Migrate(IDatabaseTransactionConnection connection)
        {
            // Add New table InboxNotifications
            int tableExists =
                connection.ExecuteScalar<int>(
                    "SELECT count(rowid) FROM sqlite_master WHERE name = 'InboxNotificationsTableName'");

            // Any nonzero count skips creation; otherwise the table is built from the entity's
            // mapping.
            if (tableExists != 0)
                return;

            connection.CreateTable(typeof(InboxNotificationEntity));
        }
    }
}
