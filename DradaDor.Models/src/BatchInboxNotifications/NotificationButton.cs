namespace DradaDor.Models.BatchInboxNotifications
{
    /// <summary>
    /// Represents a notification button
    /// </summary>
    public class NotificationButton
    {
        /// <summary>
        /// Gets or sets the button title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the target url of the button (webpage or deeplink)
        /// </summary>
        public string Website { get; set; }
    }
}
