// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Route.AdvancedLocation (the route SDK's Java class, not bound by
// 001): a location ahead on the guided route and its road type.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	[Register("jp/garbevia/mapfan/smartdk/android/route/AdvancedLocation", DoNotGenerateAcw = true)]
	public class AdvancedLocation : Java.Lang.Object
	{
		protected AdvancedLocation(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual JP.Garbevia.Mapfan.Smartdk.Android.Map.Location Location { get; }

		public virtual RouteSearch.PointRoadType RoadType { get; }
	}
}
