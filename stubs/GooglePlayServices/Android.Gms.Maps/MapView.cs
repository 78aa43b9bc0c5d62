// Stand-in for Google Maps' com.google.android.gms.maps.MapView: the view of a map (its size gives
// the visible region; before layout, the screen's).
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/MapView", DoNotGenerateAcw = true)]
    public class MapView : FrameLayout
    {
        public MapView(Context context) : base(context)
        {
        }

        float Density => Resources?.DisplayMetrics?.Density ?? 1f;

        internal double WidthDp => (Width > 0 ? Width : Resources?.DisplayMetrics?.WidthPixels ?? 1080) / Density;

        internal double HeightDp => (Height > 0 ? Height : Resources?.DisplayMetrics?.HeightPixels ?? 1920) / Density;
    }
}
