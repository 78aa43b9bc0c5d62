// Stand-in for Batch's com.batch.android.Batch (an engagement service: plain). User events and
// data go to the trace log; a push that comes in (ReceivePush, from the host) lands in the inbox
// and shows a notification that opens its deeplink, or else the app; the inbox is kept in the app's
// data folder, as the SDK keeps it; an opened push's landing message becomes the pending in-app message.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Trace = System.Diagnostics.Trace;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace BatchSDK.Android
{
    [Register("com/batch/android/Batch", DoNotGenerateAcw = true)]
    public sealed class Batch : Java.Lang.Object
    {
        static List<BatchInboxNotificationContent> received;

        static string InboxFile => Path.Combine(ActivityThread.DataDirectory, "files", "batch", "inbox.json");

        /// <summary>The inbox, oldest first, as the app's data folder keeps it.</summary>
        internal static List<BatchInboxNotificationContent> Received {
            get {
                if (received == null) {
                    var kept = File.Exists(InboxFile) ? JsonNode.Parse(File.ReadAllText(InboxFile))!.AsArray() : new JsonArray();
                    received = kept.Select(n => {
                        var data = new Bundle();
                        foreach (var (key, value) in n!["data"]!.AsObject())
                            data.PutString(key, (string) value);
                        return new BatchInboxNotificationContent((string) n ["id"], (string) n ["title"], (string) n ["body"], new Java.Util.Date((long) n ["date"]!), new BatchPushPayload(data)) {
                            IsUnread = (bool) n ["unread"]!,
                        };
                    }).ToList();
                }
                return received;
            }
        }

        /// <summary>Writes the inbox to the app's data folder (the caller holds its lock).</summary>
        internal static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(InboxFile));
            File.WriteAllText(InboxFile, new JsonArray(Received.Select(n => (JsonNode) new JsonObject {
                ["id"] = n.NotificationIdentifier, ["title"] = n.Title, ["body"] = n.Body, ["date"] = n.Date.Time, ["unread"] = n.IsUnread,
                ["data"] = new JsonObject(n.PushPayload.PushBundle.KeySet().Select(k => KeyValuePair.Create(k, (JsonNode) JsonValue.Create(n.PushPayload.PushBundle.GetString(k))))),
            }).ToArray()).ToJsonString());
        }

        /// <summary>The API key the app started the SDK with (SetConfig).</summary>
        public static string ApiKey { get; private set; }

        public static void SetConfig(Config config) => ApiKey = config?.ApiKey;

        /// <summary>
        /// Host: a push with this data (the keys of BatchPushPayload) reaches the device; it lands in
        /// the inbox and shows a notification whose tap opens the app with the push's data.
        /// </summary>
        public static BatchInboxNotificationContent ReceivePush(Bundle data, string title, string body)
        {
            var content = new BatchInboxNotificationContent(Guid.NewGuid().ToString("N"), title, body, new Java.Util.Date(), new BatchPushPayload(data ?? new Bundle()));
            lock (Received) {
                Received.Add(content);
                Save();
            }
            var context = Application.Context;
            // A push with a deeplink opens it (a VIEW intent to the app); any other push opens the app.
            var deeplink = content.PushPayload.Deeplink;
            var open = (string.IsNullOrEmpty(deeplink) ? context?.PackageManager.GetLaunchIntentForPackage(context.PackageName)
                : new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(deeplink)).SetPackage(context?.PackageName))
                ?.PutExtra(BatchPushPayload.PayloadKey, content.PushPayload.PushBundle);
            if (open != null && context.GetSystemService(Context.NotificationService) is NotificationManager notifications)
                notifications.Notify(content.NotificationIdentifier, 0, new Notification.Builder(context).SetContentTitle(title).SetContentText(body)
                    .SetAutoCancel(true).SetContentIntent(PendingIntent.GetActivity(context, 0, open, PendingIntentFlags.UpdateCurrent)).Build());
            return content;
        }

        /// <summary>An activity got an intent: one that opens a push shows (or keeps pending) its landing message.</summary>
        public static void OnNewIntent(Activity activity, Intent intent)
        {
            var extras = intent?.Extras;
            if (extras == null || !extras.ContainsKey(BatchPushPayload.PayloadKey))
                return;
            BatchPushPayload payload;
            try {
                payload = BatchPushPayload.PayloadFromBundle(extras);
            } catch (BatchPushPayload.ParsingException) {
                return;
            }
            Trace.WriteLine($"[Batch] push opened {payload.Deeplink}");
            if (!payload.HasLandingMessage)
                return;
            if (Messaging.AutomaticMode && !Messaging.DoNotDisturbEnabled)
                Messaging.Show(activity, payload.LandingMessage);
            else
                Messaging.Pending = payload.LandingMessage;
        }

        public static class User
        {
            public static BatchUserDataEditor InvokeEditor() => new BatchUserDataEditor();

            public static void TrackEvent(string name, string label, BatchEventData data)
                => Trace.WriteLine($"[Batch] event {name} label={label} {data}");
        }

        public static class Messaging
        {
            internal static bool AutomaticMode = true;

            internal static BatchMessage Pending;

            /// <summary>Host: the landing message on screen, or null.</summary>
            public static BatchMessage Showing { get; internal set; }

            public static bool DoNotDisturbEnabled { get; set; }

            public static bool HasPendingMessage => Pending != null;

            public static void SetAutomaticMode(bool automatic) => AutomaticMode = automatic;

            public static BatchMessage PopPendingMessage()
            {
                var message = Pending;
                Pending = null;
                return message;
            }

            public static void Show(Context context, BatchMessage message)
            {
                if (message == null)
                    throw new BatchMessagingException("The message cannot be null");
                if (!(context is Activity))
                    throw new BatchMessagingException("A landing message is shown over an activity");
                Showing = message;
            }
        }

        public static class Inbox
        {
            public static BatchInboxFetcher GetFetcher(Context context, string userIdentifier, string authenticationKey)
            {
                if (string.IsNullOrEmpty(userIdentifier) || string.IsNullOrEmpty(authenticationKey))
                    throw new Java.Lang.IllegalArgumentException("The user identifier and the authentication key cannot be empty");
                return new BatchInboxFetcher();
            }
        }
    }
}
