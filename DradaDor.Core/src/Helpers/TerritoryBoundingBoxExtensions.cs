/*
 * Turns a territory's bounding box into a search Location: its centre point plus a radius in
 * miles.
 */
using System;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Helpers
{
    public static class TerritoryBoundingBoxExtensions
    {
        public static Location ToLocation(this TerritoryBoundingBox territoryBoundingBox)
        {
            var latitude = (territoryBoundingBox.MinimumLatitude + territoryBoundingBox.MaximumLatitude) / 2;
            var longitude = (territoryBoundingBox.MinimumLongitude + territoryBoundingBox.MaximumLongitude) / 2;
            // The radius is half the longer of the box's two edge lengths. The north-south edge is
            // measured along the minimum longitude and the east-west edge along the minimum
            // latitude. For example, a 40-mile by 60-mile box gives a 30-mile radius.
            var distance = new Distance(Math.Max(ComputeLatitudinalDistance(territoryBoundingBox).Miles(), ComputeLongitudinalDistance(territoryBoundingBox).Miles()) / 2, Metric.Miles);

            return new Location(latitude, longitude, distance);
        }

        private static Distance ComputeLatitudinalDistance(this TerritoryBoundingBox territoryBoundingBox)
        {
            return DistanceHelper.ComputeDistance(territoryBoundingBox.MinimumLatitude, territoryBoundingBox.MaximumLatitude, territoryBoundingBox.MinimumLongitude, territoryBoundingBox.MinimumLongitude);
        }

        private static Distance ComputeLongitudinalDistance(this TerritoryBoundingBox territoryBoundingBox)
        {
            return DistanceHelper.ComputeDistance(territoryBoundingBox.MinimumLatitude, territoryBoundingBox.MinimumLatitude, territoryBoundingBox.MinimumLongitude, territoryBoundingBox.MaximumLongitude);
        }
    }
}
