using Android.Content;
using Android.Gms.Common;

namespace DradaDor.Droid.Hardware
{
    /// <summary>
    /// Tells which mobile services (push, store, location, maps) the device offers.
    /// </summary>
    public static class MobileServicesHelper
    {
        public static bool IsGooglePlayServicesAvailable(Context context)
        {
            return GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(context) == ConnectionResult.Success;
        }

        /// <summary>
        /// Google when its services are present, else None; every reason is answered the same way.
        /// </summary>
        public static MobileServiceProvider GetPreferredProvider(Context context, MobileServiceProviderReason reason)
        {
            return IsGooglePlayServicesAvailable(context) ? MobileServiceProvider.Google : MobileServiceProvider.None;
        }
    }
}
