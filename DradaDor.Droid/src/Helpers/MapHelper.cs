/*
 * Gives spherical-earth geometry in degrees: haversine distance between two points, and a pair of
 * points around a centre built with the great-circle destination formula. Both work in radians
 * internally and use the same earth radius in metres, so distances go in and come out in metres.
 */
using System;

namespace DradaDor.Droid.Helpers
{
	public static class MapHelper
	{
		private const int DistanceCoefficient = 2;

		public static (double latitude, double longitude, double latitude2, double longitude2) GetFarthestPointsForPointWithRadius(double latitude, double longitude, double pointRadius)
		{
			// Offsets the centre by twice the radius along headings 335 and 135 degrees clockwise
			// from north, giving one point to the north-west and one to the south-east; for
			// example, a radius of 500 moves each point 1000 m.
			var leftPoint = ComputeOffset(latitude, longitude, pointRadius * DistanceCoefficient, 335);
			var rightPoint = ComputeOffset(latitude, longitude, pointRadius * DistanceCoefficient, 135);

			return (leftPoint.latitude,
					leftPoint.longitude,
					rightPoint.latitude,
					rightPoint.longitude);
		}

		public static double ComputeDistanceBetween(double fromLatitude, double fromLongitude, double toLatitude, double toLongitude)
		{
			var lat1 = ConvertDegreesToRadians(fromLatitude);
			var lon1 = ConvertDegreesToRadians(fromLongitude);
			var lat2 = ConvertDegreesToRadians(toLatitude);
			var lon2 = ConvertDegreesToRadians(toLongitude);

			// a is the haversine of the central angle between the points; 2·asin(√a) recovers that
			// angle in radians, and multiplying by the earth radius turns it into metres.
			var a = Hav(lat1 - lat2) + Hav(lon1 - lon2) * Math.Cos(lat1) * Math.Cos(lat2);

			var sqHavSin = Math.Asin(Math.Sqrt(a));

			var dist = 2 * sqHavSin * 6371009.0000000000;
			return dist;
		}

		private static (double latitude, double longitude) ComputeOffset(double latitude, double longitude, double distance, double heading)
		{
			// Divides by the earth radius to turn metres into an angular distance in radians, as
			// the destination formula below expects.
			distance /= 6371009.0000000000;
			heading = ConvertDegreesToRadians(heading);

			var lat1 = ConvertDegreesToRadians(latitude);
			var lon1 = ConvertDegreesToRadians(longitude);

			var cosDistance = Math.Cos(distance);
			var sinDistance = Math.Sin(distance);
			var sinLat1 = Math.Sin(lat1);
			var cosLat1 = Math.Cos(lat1);
			var sinLatD = cosDistance * sinLat1 + sinDistance * cosLat1 * Math.Cos(heading);

			var lon2 = lon1 + Math.Atan2(sinDistance * cosLat1 * Math.Sin(heading),
										 cosDistance - sinLat1 * sinLatD);

			return (ConvertRadiansToDegrees(Math.Asin(sinLatD)), ConvertRadiansToDegrees(lon2));
		}

		private static double ConvertDegreesToRadians(double degrees)
		{
			return 0.017453292519943295 * degrees;
		}

		private static double ConvertRadiansToDegrees(double radians)
		{
			return 57.29577951308232 * radians;
		}

		private static double Hav(double x)
		{
			var sinHalf = Math.Sin(x * 0.5);

			return sinHalf * sinHalf;
		}
	}
}
