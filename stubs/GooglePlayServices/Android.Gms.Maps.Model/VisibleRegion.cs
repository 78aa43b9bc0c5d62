// Stand-in for Google Maps' com.google.android.gms.maps.model.VisibleRegion: what the map shows.
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
    [Register("com/google/android/gms/maps/model/VisibleRegion", DoNotGenerateAcw = true)]
    public sealed class VisibleRegion : Java.Lang.Object
    {
        internal VisibleRegion(LatLngBounds bounds)
        {
            LatLngBounds = bounds;
        }

        public LatLngBounds LatLngBounds { get; }
    }
}
