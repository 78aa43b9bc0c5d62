// Stand-in for Android's android.content.ActivityNotFoundException (Mono.Android): thrown when no
// activity takes an intent; this device hands every outside intent to its other apps.
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }
}
