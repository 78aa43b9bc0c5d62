namespace DradaDor.Droid.Core.Notifications
{
    /// <summary>
    /// Secure storage keys of the push tokens: the token last received, and the one last sent to
    /// the wallet SDK.
    /// </summary>
    public static class Constants
    {
        public const string NotificationToken = "NotificationToken";
        public const string EPayNotificationToken = "EPayNotificationToken";
    }
}
