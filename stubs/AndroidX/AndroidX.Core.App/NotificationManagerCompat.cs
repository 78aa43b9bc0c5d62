// Stand-in for AndroidX Core's androidx.core.app.NotificationManagerCompat: the notification
// manager of the Mono.Android stand-in.
using Android.App;
using Android.Content;
using Android.Runtime;

namespace AndroidX.Core.App
{
    [Register("androidx/core/app/NotificationManagerCompat", DoNotGenerateAcw = true)]
    public sealed class NotificationManagerCompat : Java.Lang.Object
    {
        readonly NotificationManager manager;

        NotificationManagerCompat(NotificationManager manager)
        {
            this.manager = manager;
        }

        public static NotificationManagerCompat From(Context context)
            => new NotificationManagerCompat((NotificationManager) context.GetSystemService(Context.NotificationService));

        public bool AreNotificationsEnabled() => manager?.AreNotificationsEnabled() ?? false;
    }
}
