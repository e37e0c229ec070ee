// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSection (the route SDK's Java class, not bound by 001):
// one section of a searched route, its shape and road type (the route search's Java side makes them).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	[Register("jp/garbevia/mapfan/smartdk/android/route/RouteSection", DoNotGenerateAcw = true)]
	public class RouteSection : Java.Lang.Object
	{
		public RouteSection(IList<JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> locations, Road.Type roadType)
		{
			Locations = locations;
			RoadType = roadType;
		}

		protected RouteSection(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual IList<JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> Locations { get; }

		public virtual Road.Type RoadType { get; }
	}
}
