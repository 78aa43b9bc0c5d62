// Stand-in for Android's android.content.BroadcastReceiver (Mono.Android): receives the intents
// broadcast to it (004's MGConfigurationChangeReceiver and DeviceCVMPreEntryReceiver extend it).
using System;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver()
        {
        }

        protected BroadcastReceiver(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public abstract void OnReceive(Context context, Intent intent);
    }
}
