/*
 * View data for one inbox notification, built either from notification content or from raw values,
 * with every property still publicly settable afterwards. The content constructor flattens the
 * nested push payload and button data and stores the date already formatted as text.
 */
using DradaDor.Core.Helpers;
using DradaDor.Models.BatchInboxNotifications;

namespace DradaDor.Core.Modules.Parameters
{
    public class NotificationParameter
    {
        public string Id { get; set; }

        public string PictureUrl { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string Date { get; set; }

        public string ButtonTitle { get; set; }

        public string ButtonWebsite { get; set; }

        public bool IsUnread { get; set; }
         
        public bool IsDeleted { get; set; }

        public bool IsDeeplinkNavigation { get; set; }
  
        /// <summary>
        /// Payload and button may be missing: the null-conditional reads leave picture, button
        /// title and button website null instead of throwing; the notification itself is
        /// dereferenced directly and must not be null.
        /// </summary>
        public NotificationParameter(BatchNotificationContent notification, bool isDeeplinkNavigation = false)
        {
            Id = notification.NotificationIdentifier;
            PictureUrl = notification.PushPayload?.PictureUrl;
            Title = notification.Title;
            Description = notification.Body;
            // Only the formatted text is kept, so the raw date value is not available from this
            // object.
            Date = notification.Date.ToNotificationFormatString();
            ButtonTitle = notification.PushPayload?.Button?.Title;
            ButtonWebsite = notification.PushPayload?.Button?.Website;
            IsUnread = notification.IsUnread;
            IsDeleted = notification.IsDeleted;
            IsDeeplinkNavigation = isDeeplinkNavigation;
        }

        public NotificationParameter(string id, string pictureUrl, string title, string description, string date, string buttonTitle, string buttonWebsite, bool isUnread, bool isDeleted, bool isDeeplinkNavigation = false)
        {
            Id = id;
            PictureUrl = pictureUrl;
            Title = title;
            Description = description;
            Date = date;
            ButtonTitle = buttonTitle;
            ButtonWebsite = buttonWebsite;
            IsUnread = isUnread;
            IsDeleted = isDeleted;
            IsDeeplinkNavigation = isDeeplinkNavigation;
        }
    }
}
