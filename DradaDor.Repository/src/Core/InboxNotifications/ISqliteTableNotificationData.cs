/*
 * Contract for notification entities: a row key and the owning notification class reference.
 */
namespace DradaDor.Repository.Core.InboxNotifications
{
    public interface ISqliteTableNotificationData
    {
        string Key { get; }

        string ClassNotificationRef { get; }
    }
}
