// Stand-in for Android's android.app.Notification (Mono.Android): a notification handed to the
// payment SDK (004's SDKInitializer and MGWalletConfiguration take one).
using System;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Notification", DoNotGenerateAcw = true)]
    public class Notification : Java.Lang.Object
    {
        public Notification()
        {
        }

        protected Notification(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
