// Stand-in for Firebase Analytics' com.google.firebase.analytics.FirebaseAnalytics (an analytics
// service: plain): events and user properties go to the trace log while collection is enabled.
using System.Diagnostics;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Firebase.Analytics
{
    [Register("com/google/firebase/analytics/FirebaseAnalytics", DoNotGenerateAcw = true)]
    public sealed class FirebaseAnalytics : Java.Lang.Object
    {
        static readonly FirebaseAnalytics instance = new FirebaseAnalytics();
        bool enabled = true;

        FirebaseAnalytics()
        {
        }

        public static FirebaseAnalytics GetInstance(Context context) => instance;

        public void SetAnalyticsCollectionEnabled(bool enabled) => this.enabled = enabled;

        public void LogEvent(string name, Bundle parameters)
        {
            if (enabled)
                Trace.WriteLine($"[Firebase] event {name} {string.Join(" ", (parameters?.KeySet() ?? new string[0]).Select(k => k + "=" + parameters.Get(k)))}");
        }

        public void SetUserProperty(string name, string value)
        {
            if (enabled)
                Trace.WriteLine($"[Firebase] user property {name}={value}");
        }

        public void SetUserId(string id)
        {
            if (enabled)
                Trace.WriteLine($"[Firebase] user id {id}");
        }
    }
}
