// Stand-in for Android's android.content.ContentProvider (Mono.Android): a component the system creates
// when the app's process starts, before the Application's OnCreate (libraries start themselves so).
using System;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/ContentProvider", DoNotGenerateAcw = true)]
    public abstract class ContentProvider : Java.Lang.Object
    {
        protected ContentProvider()
        {
        }

        protected ContentProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract bool OnCreate();
    }
}
