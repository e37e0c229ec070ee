// Java side of jp.garbevia.mapfan.smartdk.android.route.RouteSearchParameter (the route SDK's Java class, bound by
// 001; reached through the JNI stand-in, see Android.Runtime.JNIEnv): a route search's condition. It keeps the start,
// the via points in order and the goal, the search priority (STANDARD until set) and the ordinary-road speed (km/h,
// 40 until set) the route's time is reckoned at; its other setters keep (and answer that they took the value) and its
// getters read back, as the JNI stand-in does for a Java side's undeclared setters and getters.
using System.Collections.Generic;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;
using PointRoadType = JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType;
using SearchPriority = JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority;

namespace jp.garbevia.mapfan.smartdk.android.route
{
	public class RouteSearchParameter
	{
		internal Location Start;
		internal Location Goal;
		internal readonly List<Location> Vias = new List<Location>();
		SearchPriority searchPriority = SearchPriority.Standard;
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

		public bool setSearchPriority(SearchPriority priority)
		{
			searchPriority = priority;
			return true;
		}

		public SearchPriority getSearchPriority()
		{
			return searchPriority;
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
