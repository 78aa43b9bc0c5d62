/*
 * Computes great-circle distances between coordinates and formats distances as localized strings.
 * ComputeDistance applies the spherical law of cosines and reports the result in miles, falling
 * back to Distance.Empty for coincident points or non-finite results.
 * GetSimplifiedFormattedDistance takes a value in meters, chooses a display unit from the unit
 * system and a threshold, converts through Distance, and hands the number to
 * GetFormattedDistanceMetric for rounding and a unit label.
 */
using System;
using System.Globalization;

using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Helpers
{
    public static class DistanceHelper
    {
        private const double ToRadiant = 0.017453292519943295;
        private const double ToDegree = 57.29577951308232;
        /// <summary>
        /// Coordinates closer than this in both latitude and longitude count as the same point.
        /// </summary>
        private const double Tolerance = 0.000000001;

        public static Distance ComputeDistance(Location locationStart, Location locationEnd)
        {
            return ComputeDistance(locationStart.Latitude, locationEnd.Latitude, locationStart.Longitude, locationEnd.Longitude);
        }
        public static Distance ComputeDistance(double latitudeStart, double latitudeEnd, double longitudeStart, double longitudeEnd)
        {
            // Returning early for identical points also keeps Acos from getting an argument that
            // rounding can push just above 1, which would give NaN.
            if (Math.Abs(latitudeEnd - latitudeStart) < Tolerance && Math.Abs(longitudeEnd - longitudeStart) < Tolerance)
            {
                return Distance.Empty;
            }

            double latStart = latitudeStart * ToRadiant;
            double latEnd = latitudeEnd * ToRadiant;
            double longDiff = (longitudeStart - longitudeEnd) * ToRadiant;

            // The central angle in degrees is scaled by 60 and 1.1515 into miles; for example, two
            // equator points one degree of longitude apart give an angle of 1, so 1 * 60 * 1.1515
            // = 69.09 miles.
            double dist = Math.Acos(Math.Sin(latStart) * Math.Sin(latEnd) + Math.Cos(latStart) * Math.Cos(latEnd) * Math.Cos(longDiff)) * ToDegree * 60 * 1.1515;

            // Any NaN, infinite or negative result is reported as Distance.Empty instead of being
            // returned or thrown.
            if (double.IsNaN(dist) || double.IsInfinity(dist) || double.IsNegativeInfinity(dist) || double.IsPositiveInfinity(dist) || dist < 0)
            {
                return Distance.Empty;
            }

            return new Distance(dist, Metric.Miles);
        }

        public static string GetFormattedDistanceMetric(double distance, Metric metric)
        {
            string distanceStringFormat = string.Empty;
            switch (metric)
            {
                case Metric.Kilometers:
                    // Kilometers and miles keep one decimal in the current UI culture, while
                    // meters and yards are truncated to whole numbers, so 1234.56 meters prints as
                    // 1234; a metric not listed yields an empty string.
                    distanceStringFormat = Math.Round(distance, 1).ToString(CultureInfo.CurrentUICulture) + " " + Strings.Metric_Kilometers_Short;
                    break;
                case Metric.Meters:
                    distanceStringFormat = ((int)distance).ToString() + " " + Strings.Metric_Meters_Short;
                    break;
                case Metric.Miles:
                    distanceStringFormat = Math.Round(distance, 1).ToString(CultureInfo.CurrentUICulture) + " " + Strings.Metric_Miles_Short;
                    break;
                case Metric.Yards:
                    distanceStringFormat = ((int)distance).ToString() + " " + Strings.Metric_Yards_Short;
                    break;
            }
            return distanceStringFormat;
        }

        public static string GetSimplifiedFormattedDistance(double? distanceValue, bool isMetric)
        {
            if (!distanceValue.HasValue)
            {
                return string.Empty;
            }

            const double threshold_Distance_UK_Value = 1760;
            const double threshold_Distance_Metric_Value = 1000;

            Metric metric;

            if (isMetric)
            {
                // The input is treated as meters: with isMetric true, 1500 reaches the Kilometers
                // branch and 999 stays in Meters; otherwise the same meter value is compared with
                // 1760, so 1500 goes to Yards.
                metric = distanceValue >= threshold_Distance_Metric_Value ? Metric.Kilometers : Metric.Meters;
            }
            else
            {
                metric = distanceValue >= threshold_Distance_UK_Value ? Metric.Miles : Metric.Yards;
            }

            var distance = new Distance(distanceValue.Value, Metric.Meters);
            switch (metric)
            {
                case Metric.Meters:
                    return GetFormattedDistanceMetric(distance.Meters(), metric);

                case Metric.Kilometers:
                    return GetFormattedDistanceMetric(distance.Kilometers(), metric);

                case Metric.Yards:
                    return GetFormattedDistanceMetric(distance.Yards(), metric);

                case Metric.Miles:
                    return GetFormattedDistanceMetric(distance.Miles(), metric);

                default:
                    return string.Empty;
            }
        }
    }
}
