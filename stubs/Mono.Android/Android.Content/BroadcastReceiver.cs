// Stand-in for Android's android.content.BroadcastReceiver (Mono.Android).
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

        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract void OnReceive(Context context, Intent intent);

        public bool IsOrderedBroadcast => false;

        public bool IsInitialStickyBroadcast => false;

        public void AbortBroadcast()
        {
        }
    }
}
