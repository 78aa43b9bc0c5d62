/*
 * Computes the distance between two latitude/longitude pairs through Xamarin.Essentials,
 * translating the app's Metric enum into Essentials distance units first.
 */
using DradaDor.Base.Services.Essentials;
using DradaDor.Models.Enums;
using DU = Xamarin.Essentials.DistanceUnits;
using MLocation = Xamarin.Essentials.Location;

namespace DradaDor.Base.Essentials
{
    public class LocationEssentials : ILocationEssentials
    {
        public double CalculateDistance(double latitudeStart, double longitudeStart, double latitudeEnd, double longitudeEnd, Metric metric)
        {
            DU distanceMetric;
            switch (metric)
            {
                case Metric.Kilometers:
                    distanceMetric = DU.Kilometers;
                    break;
                case Metric.Miles:
                    distanceMetric = DU.Miles;
                    break;
                // Any other Metric value, including an undefined integer cast to Metric, falls
                // back to kilometers rather than throwing.
                default:
                    distanceMetric = DU.Kilometers;
                    break;
            }

            return MLocation.CalculateDistance(latitudeStart, longitudeStart, latitudeEnd, longitudeEnd, distanceMetric);
        }
    }
}
