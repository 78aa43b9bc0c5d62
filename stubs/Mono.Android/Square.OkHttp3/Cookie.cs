// Stand-in for OkHttp's okhttp3.Cookie (Square.OkHttp3 binding): named by binding signatures (kept apart from the Android host).
using System;
using Android.Runtime;

namespace Square.OkHttp3
{
    [Register("okhttp3/Cookie", DoNotGenerateAcw = true)]
    public sealed class Cookie : Java.Lang.Object
    {
        public Cookie(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
