/*
 * Parses "latitude,longitude" text into Coordinates using invariant-culture numbers. Null text,
 * any count other than two parts, or a part that fails to parse leaves the affected value at 0.
 */
using System;
using System.Globalization;

using Coordinates = DradaDor.Models.Coordinates;

namespace DradaDor.Base.Services.Helpers
{
    public static class CoordinatesHelper
    {
        public static Coordinates ConvertToCoordinates(this string coordinates)
        {
            double positionLatitude = 0;
            double positionLongitude = 0;
            string[] coordinateList = coordinates?.Split(',');

            if (coordinateList != null && coordinateList.Length == 2)
            {
                // NumberStyles.Number allows surrounding spaces, so "48.85, 2.35" parses;
                // exponents such as "1e5" are rejected.
                double.TryParse(coordinateList[0], NumberStyles.Number, CultureInfo.InvariantCulture, out positionLatitude);
                double.TryParse(coordinateList[1], NumberStyles.Number, CultureInfo.InvariantCulture, out positionLongitude);
            }

            return new Coordinates(positionLatitude, positionLongitude);
        }
    }
}
