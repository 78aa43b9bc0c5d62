// Stand-in for Android's android.location.LocationManager (Mono.Android): GPS and network location on.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Locations
{
    [Register("android/location/LocationManager", DoNotGenerateAcw = true)]
    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";

        /// <summary>The providers switched on (the host may change them).</summary>
        public static readonly HashSet<string> Enabled = new HashSet<string> { GpsProvider, NetworkProvider };

        public bool IsProviderEnabled(string provider) => Enabled.Contains(provider);

        public bool IsLocationEnabled => Enabled.Count > 0;
    }
}
