// Java side of jp.garbevia.mapfan.smartdk.android.route.RouteSearchParameter (the route SDK's Java class, bound by
// 001; reached through the JNI stand-in, see Android.Runtime.JNIEnv): a route search's condition. It keeps the start,
// the via points in order and the goal, and the ordinary-road speed (km/h) the route's time is reckoned at; the other
// conditions are kept and read back by the JNI stand-in.
using System.Collections.Generic;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;
using PointRoadType = JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType;

namespace jp.garbevia.mapfan.smartdk.android.route
{
	public class RouteSearchParameter
	{
		internal Location Start;
		internal Location Goal;
		internal readonly List<Location> Vias = new List<Location>();
		double normalRoadSpeed = 40;

		public void setStartingPoint(Location location, int angle, PointRoadType roadType)
		{
			Start = location;
		}

		public void setViaPoint(Location location, int angle, PointRoadType roadType)
		{
			Vias.Add(location);
		}

		public void insertFirstViaPoint(Location location, int angle, PointRoadType roadType)
		{
			Vias.Insert(0, location);
		}

		public void setDestinationPoint(Location location, int angle, PointRoadType roadType)
		{
			Goal = location;
		}

		public void clearPoints()
		{
			Start = null;
			Goal = null;
			Vias.Clear();
		}

		public bool setNormalRoadSpeed(double speed)
		{
			normalRoadSpeed = speed;
			return true;
		}

		public double getNormalRoadSpeed()
		{
			return normalRoadSpeed;
		}
	}
}
