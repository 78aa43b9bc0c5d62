// Stand-in for Android's android.app.IntentService (Mono.Android): a service that handles each
// intent it is started with.
using System;
using Android.Content;
using Android.OS;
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

        public override IBinder OnBind(Intent intent) => null;

        protected abstract void OnHandleIntent(Intent intent);
    }
}
