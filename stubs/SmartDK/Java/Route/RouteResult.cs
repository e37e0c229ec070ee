// Java side of jp.garbevia.mapfan.smartdk.android.route.RouteResult (the route SDK's Java class, bound by 001; reached
// through the JNI stand-in, see Android.Runtime.JNIEnv): a searched route. There is no road data here: the route runs
// in straight lines from the start through the via points to the goal, one section per leg on an ordinary road; its
// distance (m) is the sum of the legs' great-circle lengths, its time (s) that distance at the search's ordinary-road
// speed, and it has no toll.
using System.Collections.Generic;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;
using Road = JP.Garbevia.Mapfan.Smartdk.Android.Route.Road;
using RouteSection = JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSection;

namespace jp.garbevia.mapfan.smartdk.android.route
{
	public class RouteResult
	{
		/// <summary>
		/// The route's points in order (start, via points, goal) and the distance along the route to each (m).
		/// </summary>
		internal readonly List<Location> Points;
		internal readonly double[] Distances;
		readonly double metresPerSecond;
		readonly List<RouteSection> sections = new List<RouteSection>();

		public RouteResult(List<Location> points, double speed)
		{
			Points = points;
			Distances = new double[points.Count];
			for (int i = 1; i < points.Count; i++)
			{
				Distances[i] = Distances[i - 1] + new utility.Utility().getDistance(points[i - 1], points[i]);
				sections.Add(new RouteSection(new List<Location> { points[i - 1], points[i] }, Road.Type.OtherNormal));
			}
			metresPerSecond = speed * 1000 / 3600;
		}

		public List<RouteSection> getRouteSections()
		{
			return sections;
		}

		public double getTotalDistance()
		{
			return Distances[Distances.Length - 1];
		}

		public double getTotalTime()
		{
			return TimeOf(getTotalDistance());
		}

		public int getTotalToll()
		{
			return 0;
		}

		/// <summary>
		/// The time (s) the route takes for a distance (m).
		/// </summary>
		internal double TimeOf(double distance)
		{
			return distance / metresPerSecond;
		}
	}
}
