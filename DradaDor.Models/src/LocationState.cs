/*
 * Groups the user's current, last and saved locations, the map location and the country's main
 * bounding box.
 */
namespace DradaDor.Models
{
    public class LocationState
    {
        public Location UserLocation { get; set; }

        public Location LastUserLocation { get; set; }

        public Location MapLocation { get; set; }

        public TerritoryBoundingBox CountryMainBoundingBox { get; set; }

        public Location SavedLocation { get; set; }
    }
}
