// Stand-in for Batch's com.batch.android.BatchInboxNotificationContent: one notification of the inbox.
using Android.Runtime;

namespace BatchSDK.Android
{
    [Register("com/batch/android/BatchInboxNotificationContent", DoNotGenerateAcw = true)]
    public class BatchInboxNotificationContent : Java.Lang.Object
    {
        internal BatchInboxNotificationContent(string identifier, string title, string body, Java.Util.Date date, BatchPushPayload payload)
        {
            NotificationIdentifier = identifier;
            Title = title;
            Body = body;
            Date = date;
            PushPayload = payload;
        }

        public string NotificationIdentifier { get; }

        public string Title { get; }

        public string Body { get; }

        public Java.Util.Date Date { get; }

        public bool IsUnread { get; internal set; } = true;

        public bool IsDeleted { get; internal set; }

        public BatchPushPayload PushPayload { get; }
    }
}
