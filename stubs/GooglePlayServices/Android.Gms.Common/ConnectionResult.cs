// Stand-in for Android.Gms.Common.ConnectionResult (Google Play services): the status codes of
// the availability check.
namespace Android.Gms.Common
{
    public class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;
    }
}
