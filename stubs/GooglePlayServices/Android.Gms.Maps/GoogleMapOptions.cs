// Stand-in for Google Maps' com.google.android.gms.maps.GoogleMapOptions: how a new map starts.
using Android.Runtime;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/GoogleMapOptions", DoNotGenerateAcw = true)]
    public sealed class GoogleMapOptions : Java.Lang.Object
    {
        internal int MapType { get; private set; } = GoogleMap.MapTypeNormal;

        internal bool ZoomControlsEnabled { get; private set; }

        internal bool RotateGesturesEnabled { get; private set; } = true;

        internal bool CompassEnabled { get; private set; } = true;

        public GoogleMapOptions InvokeMapType(int mapType)
        {
            MapType = mapType;
            return this;
        }

        public GoogleMapOptions InvokeZoomControlsEnabled(bool enabled)
        {
            ZoomControlsEnabled = enabled;
            return this;
        }

        public GoogleMapOptions InvokeRotateGesturesEnabled(bool enabled)
        {
            RotateGesturesEnabled = enabled;
            return this;
        }

        public GoogleMapOptions InvokeCompassEnabled(bool enabled)
        {
            CompassEnabled = enabled;
            return this;
        }
    }
}
