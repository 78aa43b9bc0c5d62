// Stand-in for Firebase's com.google.firebase.provider.FirebaseInitProvider: the content provider the
// library adds to the app, so Firebase starts with the app's process. Messaging's auto-init then gives
// the app its registration token (FirebaseMessaging.AutoInit).
using Android.Content;
using Android.Runtime;

namespace Firebase.Provider
{
    [Register("com/google/firebase/provider/FirebaseInitProvider", DoNotGenerateAcw = true)]
    [ContentProvider(new[] { "firebaseinitprovider" }, Exported = false)]
    public sealed class FirebaseInitProvider : ContentProvider
    {
        public override bool OnCreate()
        {
            Messaging.FirebaseMessaging.Instance.AutoInit();
            return false;
        }
    }
}
