// Stand-in for OkHttp's okhttp3.OkHttpClient (Square.OkHttp3 binding): named by binding signatures (kept apart from the Android host).
using System;
using Android.Runtime;

namespace Square.OkHttp3
{
    [Register("okhttp3/OkHttpClient", DoNotGenerateAcw = true)]
    public class OkHttpClient : Java.Lang.Object
    {
        public OkHttpClient()
        {
        }

        public OkHttpClient(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
