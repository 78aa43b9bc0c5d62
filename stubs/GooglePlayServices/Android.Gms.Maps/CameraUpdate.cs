// Stand-in for Google Maps' com.google.android.gms.maps.CameraUpdate and CameraUpdateFactory: a
// move of the camera, worked out on the Web Mercator projection of a 256 dp world at zoom 0.
using System;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/CameraUpdate", DoNotGenerateAcw = true)]
    public sealed class CameraUpdate : Java.Lang.Object
    {
        readonly Func<GoogleMap, double, double, CameraPosition> apply;

        internal CameraUpdate(Func<GoogleMap, double, double, CameraPosition> apply)
        {
            this.apply = apply;
        }

        internal CameraPosition Apply(GoogleMap map, double widthDp, double heightDp) => apply(map, widthDp, heightDp);
    }

    [Register("com/google/android/gms/maps/CameraUpdateFactory", DoNotGenerateAcw = true)]
    public sealed class CameraUpdateFactory : Java.Lang.Object
    {
        const float MaxZoom = 21f;

        public static CameraUpdate NewCameraPosition(CameraPosition cameraPosition)
            => new CameraUpdate((map, w, h) => new CameraPosition(cameraPosition.Target, Math.Min(MaxZoom, Math.Max(0f, cameraPosition.Zoom))));

        public static CameraUpdate NewLatLng(LatLng latLng)
            => new CameraUpdate((map, w, h) => new CameraPosition(latLng, map.CameraPosition.Zoom));

        /// <summary>The greatest zoom at which the bounds fit a width x height pixel box less the padding, centred on them.</summary>
        public static CameraUpdate NewLatLngBounds(LatLngBounds bounds, int width, int height, int padding)
            => new CameraUpdate((map, w, h) => {
                var density = Android.App.Application.Context?.Resources?.DisplayMetrics?.Density ?? 1f;
                var boxW = Math.Max(1, (width - 2 * padding) / density);
                var boxH = Math.Max(1, (height - 2 * padding) / density);
                var dx = Projection.WorldX(bounds.Northeast.Longitude) - Projection.WorldX(bounds.Southwest.Longitude);
                var dy = Projection.WorldY(bounds.Southwest.Latitude) - Projection.WorldY(bounds.Northeast.Latitude);
                var zoomX = dx <= 0 ? MaxZoom : Math.Log(boxW / (256 * dx), 2);
                var zoomY = dy <= 0 ? MaxZoom : Math.Log(boxH / (256 * dy), 2);
                var zoom = (float) Math.Max(0, Math.Min(MaxZoom, Math.Min(zoomX, zoomY)));
                var centre = Projection.FromWorld((Projection.WorldX(bounds.Southwest.Longitude) + Projection.WorldX(bounds.Northeast.Longitude)) / 2,
                    (Projection.WorldY(bounds.Southwest.Latitude) + Projection.WorldY(bounds.Northeast.Latitude)) / 2);
                return new CameraPosition(centre, zoom);
            });
    }
}
