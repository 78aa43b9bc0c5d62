using DradaDor.Models.Enums;

namespace DradaDor.Models.Outlet
{
    /// <summary>
    /// A place suggested by an outlet search; the distance to the user is only known once
    /// IsUserLocationAvailable is set.
    /// </summary>
    public class AffiliateSuggestion
    {
        public Address Location { get; set; }

        public string Name { get; set; }

        public Distance Radius { get; set; }

        public bool IsUserLocationAvailable { get; set; }

        public double DistanceToUser { get; set; }

        public Metric Metric { get; set; }
    }
}
