// Stand-in for Firebase Messaging's com.google.firebase.messaging.FirebaseMessagingService: the
// app's service that Firebase starts (action com.google.firebase.MESSAGING_EVENT) with a push
// message's data, or with a new registration token.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Firebase.Messaging
{
    [Register("com/google/firebase/messaging/FirebaseMessagingService", DoNotGenerateAcw = true)]
    public class FirebaseMessagingService : Service
    {
        internal const string ActionMessagingEvent = "com.google.firebase.MESSAGING_EVENT";
        internal const string ExtraToken = "token";
        internal const string ActionNewToken = "com.google.firebase.messaging.NEW_TOKEN";

        public FirebaseMessagingService()
        {
        }

        protected FirebaseMessagingService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override IBinder OnBind(Intent intent) => null;

        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            if (intent?.Action == ActionNewToken) {
                OnNewToken(intent.GetStringExtra(ExtraToken));
            } else if (intent?.Action == ActionMessagingEvent) {
                var data = new Dictionary<string, string>();
                var extras = intent.Extras;
                if (extras != null)
                    foreach (var key in extras.KeySet())
                        data[key] = extras.GetString(key);
                OnMessageReceived(new RemoteMessage(data));
            }
            return StartCommandResult.NotSticky;
        }

        public virtual void OnMessageReceived(RemoteMessage message)
        {
        }

        public virtual void OnNewToken(string token)
        {
        }
    }
}
