// Stand-in for Android's android.app.Service (Mono.Android): a component without a screen.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Service", DoNotGenerateAcw = true)]
    public abstract class Service : Context
    {
        protected Service()
        {
        }

        protected Service(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
