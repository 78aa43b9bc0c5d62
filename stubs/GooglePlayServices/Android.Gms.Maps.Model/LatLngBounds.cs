// Stand-in for Google Maps' com.google.android.gms.maps.model.LatLngBounds: a rectangle of
// latitudes and longitudes (not crossing the antimeridian here).
using System;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
    [Register("com/google/android/gms/maps/model/LatLngBounds", DoNotGenerateAcw = true)]
    public sealed class LatLngBounds : Java.Lang.Object
    {
        public LatLngBounds(LatLng southwest, LatLng northeast)
        {
            Southwest = southwest;
            Northeast = northeast;
        }

        public LatLng Southwest { get; }

        public LatLng Northeast { get; }

        public LatLng Center => new LatLng((Southwest.Latitude + Northeast.Latitude) / 2, (Southwest.Longitude + Northeast.Longitude) / 2);

        public bool Contains(LatLng point)
            => point.Latitude >= Southwest.Latitude && point.Latitude <= Northeast.Latitude
                && point.Longitude >= Southwest.Longitude && point.Longitude <= Northeast.Longitude;

        [Register("com/google/android/gms/maps/model/LatLngBounds$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            double south = double.PositiveInfinity, north = double.NegativeInfinity;
            double west = double.PositiveInfinity, east = double.NegativeInfinity;

            public Builder Include(LatLng point)
            {
                south = Math.Min(south, point.Latitude);
                north = Math.Max(north, point.Latitude);
                west = Math.Min(west, point.Longitude);
                east = Math.Max(east, point.Longitude);
                return this;
            }

            public LatLngBounds Build()
            {
                if (double.IsInfinity(south))
                    throw new Java.Lang.IllegalStateException("no included points");
                return new LatLngBounds(new LatLng(south, west), new LatLng(north, east));
            }
        }
    }
}
