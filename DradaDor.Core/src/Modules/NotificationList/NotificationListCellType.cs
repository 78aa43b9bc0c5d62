namespace DradaDor.Core.Modules.NotificationList
{
    /// <summary>
    /// Rows of the notification list; Unknown is the default value.
    /// </summary>
    public enum NotificationListCellType
    {
        Unknown,

        Notification,

        EmptyScreen,

        // The Android list's name for the default row (an empty placeholder).
        Default = Unknown,
    }
}
