// Stand-in for Android's java.util.concurrent.CountDownLatch (Mono.Android): named by binding signatures.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/CountDownLatch", DoNotGenerateAcw = true)]
    public class CountDownLatch : Java.Lang.Object
    {
        public CountDownLatch(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
