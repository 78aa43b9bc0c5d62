// Stand-in for Android's android.content.ContentValues (Mono.Android): named by binding signatures.
using System;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/ContentValues", DoNotGenerateAcw = true)]
    public sealed class ContentValues : Java.Lang.Object
    {
        public ContentValues()
        {
        }

        public ContentValues(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
