// Stand-in for Android's android.app.Activity (Mono.Android): one screen of the app.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Context
    {
        public Activity()
        {
        }

        protected Activity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
