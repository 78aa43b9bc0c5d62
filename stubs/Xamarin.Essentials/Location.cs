// Stand-in for Xamarin.Essentials.Location and DistanceUnits: a position and the great-circle
// distance between two positions.
using System;

namespace Xamarin.Essentials
{
    public class Location
    {
        private const double EarthRadiusKilometers = 6371.0;
        private const double KilometersPerMile = 1.609344;

        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        /// <summary>Haversine distance on a sphere of the Earth's mean radius.</summary>
        public static double CalculateDistance(double latitudeStart, double longitudeStart, double latitudeEnd, double longitudeEnd, DistanceUnits units)
        {
            var dLatitude = ToRadians(latitudeEnd - latitudeStart);
            var dLongitude = ToRadians(longitudeEnd - longitudeStart);
            var a = Math.Sin(dLatitude / 2) * Math.Sin(dLatitude / 2)
                    + Math.Cos(ToRadians(latitudeStart)) * Math.Cos(ToRadians(latitudeEnd)) * Math.Sin(dLongitude / 2) * Math.Sin(dLongitude / 2);
            var kilometers = EarthRadiusKilometers * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
            return units == DistanceUnits.Miles ? kilometers / KilometersPerMile : kilometers;
        }

        private static double ToRadians(double degrees) => degrees * Math.PI / 180.0;
    }

    public enum DistanceUnits
    {
        Kilometers,
        Miles,
    }
}
