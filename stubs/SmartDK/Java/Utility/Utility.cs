// Java side of jp.garbevia.mapfan.smartdk.android.utility.Utility (the map SDK's Java class, bound by 001; reached
// through the JNI stand-in, see Android.Runtime.JNIEnv): the SDK's conversions and measures, computed. Distances are
// great-circle ones on the mean earth radius; the datum shift from JGD2000 (as WGS 84) to the Tokyo datum is the
// common first-order one (a few metres off), whatever the SDK's conversion flag; degrees to DMS gives longitude, then
// latitude, each as its hemisphere letter and degrees.minutes.seconds (seconds to a thousandth, e.g. E139.45.30.123).
using System;
using System.Collections.Generic;
using System.Globalization;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;

namespace jp.garbevia.mapfan.smartdk.android.utility
{
	public class Utility
	{
		const double EarthRadius = 6371008.8;

		static double Radians(double degrees)
		{
			return degrees * Math.PI / 180;
		}

		public double getDistance(Location from, Location to)
		{
			double latitude = Radians(to.Latitude - from.Latitude);
			double longitude = Radians(to.Longitude - from.Longitude);
			double a = Math.Pow(Math.Sin(latitude / 2), 2)
				+ Math.Cos(Radians(from.Latitude)) * Math.Cos(Radians(to.Latitude)) * Math.Pow(Math.Sin(longitude / 2), 2);
			return 2 * EarthRadius * Math.Asin(Math.Min(1, Math.Sqrt(a)));
		}

		public double getDistance(IList<Location> locations)
		{
			double distance = 0;
			for (int i = 1; i < locations.Count; i++)
				distance += getDistance(locations[i - 1], locations[i]);
			return distance;
		}

		public Location convertJGDToTokyo(Location location, bool flag)
		{
			double latitude = location.Latitude, longitude = location.Longitude;
			return new Location(longitude + 0.000046047 * latitude + 0.000083049 * longitude - 0.010041,
				latitude + 0.00010696 * latitude - 0.000017467 * longitude - 0.0046020);
		}

		static string ToDMS(double degrees, string positive, string negative)
		{
			long thousandths = (long)Math.Round(Math.Abs(degrees) * 3600000);
			return string.Format(CultureInfo.InvariantCulture, "{0}{1}.{2:00}.{3:00}.{4:000}", degrees < 0 ? negative : positive,
				thousandths / 3600000, thousandths / 60000 % 60, thousandths / 1000 % 60, thousandths % 1000);
		}

		public string[] convertDegreeToDMS(Location location)
		{
			return new[] { ToDMS(location.Longitude, "E", "W"), ToDMS(location.Latitude, "N", "S") };
		}
	}
}
