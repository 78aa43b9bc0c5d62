/*
 * An immutable latitude and longitude pair. Empty is the point at zero, zero, the same value as
 * the default struct.
 */
namespace DradaDor.Models
{
    public struct Coordinates
    {
        public double Latitude { get; private set; }

        public double Longitude { get; private set; }

        public static Coordinates Empty => new Coordinates(0, 0);

        public Coordinates(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }
    }
}
