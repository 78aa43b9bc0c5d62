// Stand-in for Google Play services' com.google.android.gms.common.GoogleApiAvailability: the
// device here has Play services installed and up to date.
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Common
{
    [Register("com/google/android/gms/common/GoogleApiAvailability", DoNotGenerateAcw = true)]
    public class GoogleApiAvailability : Java.Lang.Object
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

        public virtual int IsGooglePlayServicesAvailable(Context context) => ConnectionResult.Success;
    }
}
