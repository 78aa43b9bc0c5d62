using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Models.BatchInboxNotifications
{
    /// <summary>
    /// Represents the push notification payload for the inbox
    /// </summary>
    public class BatchPushPayload
    {
        /// <summary>
        /// Gets or sets the notification button
        /// </summary>
        public NotificationButton Button { get; set; }

        /// <summary>
        /// Gets or sets the picture url
        /// </summary>
        [SuppressMessage("Maintainability", "CA1056:URI-like properties should not be strings", Justification = "Backwards compatibility")]
        public string PictureUrl { get; set; }

        /// <summary>
        /// Gets or sets a boolean to know whether we show the picture.
        /// </summary>
        public bool IsPictureVisible { get; set; }

        /// <summary>
        /// Gets or sets the deeplink
        /// </summary>
        public string Deeplink { get; set; }
    }
}
