/*
 * An immutable point with a radius that is zero kilometers unless one is given.
 */
using System;

namespace DradaDor.Models
{
    public sealed class Location
    {
        public double Latitude { get; }

        public double Longitude { get; }

        public Distance Radius { get; }

        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
            Radius = Distance.Empty;
        }

        public Location(double latitude, double longitude, Distance radius) : this(latitude, longitude)
        {
            Radius = radius;
        }

        /// <summary>
        /// Latitude and longitude are compared with an absolute tolerance of 1e-7, and radii
        /// through Distance.AlmostEquals in meters. A null other gives false, and a NaN radius on
        /// either side throws.
        /// </summary>
        public bool AlmostEquals(Location other)
        {
            if (other == null)
                return false;

            return Math.Abs(Latitude - other.Latitude) < 1e-07 &&
                   Math.Abs(Longitude - other.Longitude) < 1e-07 &&
                   Radius.AlmostEquals(other.Radius);
        }
    }
}
