// Stand-in for Android's android.content.Intent (Mono.Android).
using System;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public Intent()
        {
        }

        public Intent(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
