/*
 * Maps the InboxNotifications table that MigrationToV8 creates: a string primary Key, a
 * notification reference indexed for lookups, and a string Value; TableName is ignored by the
 * mapper.
 */
using DradaDor.Repository.Base;
using DradaDor.Repository.Core.InboxNotifications;
using SQLite;

namespace DradaDor.Repository.Entities
{
    [Table("InboxNotifications")]
    public class InboxNotificationEntity : EntityBaseWithLastUpdate, ISqliteTableNotificationData
    {
        [Ignore] public override string TableName => "InboxNotifications";

        [PrimaryKey]
        public string Key { get; set; }

        [Indexed]
        public string ClassNotificationRef { get; set; }

        public string Value { get; set; }
    }
}
