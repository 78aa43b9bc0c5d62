// Stand-in for Android's android.os.IBinder and Binder (Mono.Android): a token, or a local service's
// interface handed to its clients.
using System;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
    public interface IBinder : IJavaObject
    {
        bool IsBinderAlive { get; }
    }

    [Register("android/os/Binder", DoNotGenerateAcw = true)]
    public class Binder : Java.Lang.Object, IBinder
    {
        public Binder()
        {
        }

        protected Binder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public bool IsBinderAlive => true;

        public static int CallingUid => 10000;

        public static int CallingPid => 1;
    }
}
