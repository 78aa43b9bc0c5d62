// Stand-in for Firebase Messaging's com.google.firebase.messaging.FirebaseMessaging: the device's
// registration with Firebase Cloud Messaging (a push service: plain). On the app's first start (once
// per install: the token is kept in the app's data) Firebase gives the app a registration token by
// itself. The host plays the server: DeliverToken hands the app a new registration token,
// DeliverMessage a push message; both reach the app's FirebaseMessagingService as Firebase starts it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Firebase.Messaging
{
    [Register("com/google/firebase/messaging/FirebaseMessaging", DoNotGenerateAcw = true)]
    public sealed class FirebaseMessaging : Java.Lang.Object
    {
        const string Store = "com.google.firebase.messaging", TokenKey = "token";
        static readonly FirebaseMessaging instance = new FirebaseMessaging();
        readonly HashSet<string> topics = new HashSet<string>();

        FirebaseMessaging()
        {
        }

        public static FirebaseMessaging Instance => instance;

        /// <summary>Host: the topics the app subscribed to.</summary>
        public IReadOnlyCollection<string> Topics {
            get {
                lock (topics)
                    return new List<string>(topics);
            }
        }

        public void SubscribeToTopic(string topic)
        {
            lock (topics)
                topics.Add(topic);
        }

        /// <summary>Firebase starts with the app: with auto-init, an install with no token yet gets one.</summary>
        internal void AutoInit()
        {
            if (Application.Context.GetSharedPreferences(Store, FileCreationMode.Private).GetString(TokenKey, null) == null)
                DeliverToken(Guid.NewGuid().ToString("N"));
        }

        /// <summary>Host: Firebase gives the app a new registration token.</summary>
        public static void DeliverToken(string token)
        {
            Application.Context.GetSharedPreferences(Store, FileCreationMode.Private).Edit().PutString(TokenKey, token).Commit();
            var intent = new Intent(FirebaseMessagingService.ActionNewToken).PutExtra(FirebaseMessagingService.ExtraToken, token);
            Start(intent);
        }

        /// <summary>Host: a push message with this data arrives.</summary>
        public static void DeliverMessage(IDictionary<string, string> data)
        {
            var intent = new Intent(FirebaseMessagingService.ActionMessagingEvent);
            foreach (var pair in data)
                intent.PutExtra(pair.Key, pair.Value);
            Start(intent);
        }

        static void Start(Intent intent)
        {
            // Firebase starts the app's service that filters MESSAGING_EVENT, by its class.
            var service = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .SelectMany(a => {
                    try {
                        return a.GetTypes();
                    } catch (ReflectionTypeLoadException e) {
                        return e.Types.Where(t => t != null).ToArray();
                    }
                })
                .FirstOrDefault(t => typeof (FirebaseMessagingService).IsAssignableFrom(t) && !t.IsAbstract
                    && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(FirebaseMessagingService.ActionMessagingEvent)));
            if (service == null)
                return;
            intent.SetClass(Application.Context, service);
            Application.Context.StartService(intent);
        }
    }
}
