// Stand-in for Firebase Messaging's com.google.firebase.messaging.RemoteMessage: a push message.
using System.Collections.Generic;
using Android.Runtime;

namespace Firebase.Messaging
{
    [Register("com/google/firebase/messaging/RemoteMessage", DoNotGenerateAcw = true)]
    public sealed class RemoteMessage : Java.Lang.Object
    {
        public RemoteMessage(IDictionary<string, string> data)
        {
            Data = data ?? new Dictionary<string, string>();
        }

        public IDictionary<string, string> Data { get; }
    }
}
