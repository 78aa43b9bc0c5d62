// Stand-in for Google Play services' com.google.android.gms.common.ConnectionResult codes.
using Android.Runtime;

namespace Android.Gms.Common
{
    [Register("com/google/android/gms/common/ConnectionResult", DoNotGenerateAcw = true)]
    public class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;
        public const int ServiceMissing = 1;
        public const int ServiceVersionUpdateRequired = 2;
        public const int ServiceDisabled = 3;
        public const int ServiceInvalid = 9;
        public const int ServiceUpdating = 18;
    }
}
