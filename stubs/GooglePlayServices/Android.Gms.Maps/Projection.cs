// Stand-in for Google Maps' com.google.android.gms.maps.Projection: screen and earth positions of
// the map, on the Web Mercator projection (world coordinates 0..1 at any zoom).
using System;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/Projection", DoNotGenerateAcw = true)]
    public sealed class Projection : Java.Lang.Object
    {
        readonly CameraPosition camera;
        readonly double widthDp;
        readonly double heightDp;

        internal Projection(CameraPosition camera, double widthDp, double heightDp)
        {
            this.camera = camera;
            this.widthDp = widthDp;
            this.heightDp = heightDp;
        }

        public VisibleRegion VisibleRegion {
            get {
                var world = 256 * Math.Pow(2, camera.Zoom);
                var x = WorldX(camera.Target.Longitude);
                var y = WorldY(camera.Target.Latitude);
                var halfW = widthDp / 2 / world;
                var halfH = heightDp / 2 / world;
                var southwest = FromWorld(x - halfW, Math.Min(1, y + halfH));
                var northeast = FromWorld(x + halfW, Math.Max(0, y - halfH));
                return new VisibleRegion(new LatLngBounds(southwest, northeast));
            }
        }

        internal static double WorldX(double longitude) => (longitude + 180) / 360;

        internal static double WorldY(double latitude)
        {
            var sin = Math.Sin(Math.Max(-85.05112878, Math.Min(85.05112878, latitude)) * Math.PI / 180);
            return 0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI);
        }

        internal static LatLng FromWorld(double x, double y)
            => new LatLng(90 - 360 * Math.Atan(Math.Exp((y - 0.5) * 2 * Math.PI)) / Math.PI, x * 360 - 180);
    }
}
