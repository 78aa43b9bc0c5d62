/*
 * Contract computing the distance between two latitude/longitude points in the given Metric.
 */
using DradaDor.Models.Enums;

namespace DradaDor.Base.Essentials
{
    public interface ILocationEssentials
    {
        double CalculateDistance(double latitudeStart, double longitudeStart, double latitudeEnd, double longitudeEnd, Metric metric);
    }
}
