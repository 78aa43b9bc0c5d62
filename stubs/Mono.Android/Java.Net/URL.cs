// Stand-in for Android's java.net.URL (Mono.Android): named by binding signatures.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/URL", DoNotGenerateAcw = true)]
    public sealed class URL : Java.Lang.Object
    {
        public URL(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
