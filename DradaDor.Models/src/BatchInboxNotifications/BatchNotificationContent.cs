using System;

namespace DradaDor.Models.BatchInboxNotifications
{
    /// <summary>
    /// Represents the push notification content for the inbox
    /// </summary>
    public class BatchNotificationContent
    {
        /// <summary>
        /// Gets or sets the notification body
        /// </summary>
        public string Body { get; set; }

        /// <summary>
        /// Gets or sets the notification received date
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the notification is deleted
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the notification is unread
        /// </summary>
        public bool IsUnread { get; set; }

        /// <summary>
        /// Gets or sets the notification identifier
        /// </summary>
        public string NotificationIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the push payload
        /// </summary>
        public BatchPushPayload PushPayload { get; set; }

        /// <summary>
        /// Gets or sets the notification title
        /// </summary>
        public string Title { get; set; }
    }
}
