using DradaDor.Models.Enums;

namespace DradaDor.Models.Outlet
{
    public class AffiliateSuggestion
    {
        public string Name { get; set; }

        public Address Location { get; set; }

        public Distance Radius { get; set; }

        public double DistanceToUser { get; set; }

        public Metric Metric { get; set; }

        public bool IsUserLocationAvailable { get; set; }
    }
}
