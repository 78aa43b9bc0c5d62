// Stand-in for Google Maps' com.google.android.gms.maps.UiSettings: the map's controls and gestures.
using Android.Runtime;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/UiSettings", DoNotGenerateAcw = true)]
    public sealed class UiSettings : Java.Lang.Object
    {
        internal UiSettings(GoogleMapOptions options)
        {
            ZoomControlsEnabled = options?.ZoomControlsEnabled ?? false;
            CompassEnabled = options?.CompassEnabled ?? true;
            RotateGesturesEnabled = options?.RotateGesturesEnabled ?? true;
        }

        public bool MyLocationButtonEnabled { get; set; } = true;

        public bool ZoomControlsEnabled { get; set; }

        public bool CompassEnabled { get; set; }

        public bool RotateGesturesEnabled { get; set; }

        public bool ScrollGesturesEnabled { get; set; } = true;

        public bool ZoomGesturesEnabled { get; set; } = true;

        public bool TiltGesturesEnabled { get; set; } = true;

        public void SetAllGesturesEnabled(bool enabled)
        {
            RotateGesturesEnabled = enabled;
            ScrollGesturesEnabled = enabled;
            ZoomGesturesEnabled = enabled;
            TiltGesturesEnabled = enabled;
        }
    }
}
