// Stand-in for Android's android.app.IntentService (Mono.Android): a service that handles each
// intent it is started with.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/IntentService", DoNotGenerateAcw = true)]
    public abstract class IntentService : Service
    {
        protected IntentService()
        {
        }

        protected IntentService(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected abstract void OnHandleIntent(Intent intent);
    }
}
