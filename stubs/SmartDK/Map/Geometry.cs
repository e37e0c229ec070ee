// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Map.Geometry (the map SDK's Java class, not bound by 001): the base
// of the shapes drawn on the map (Point, Polyline, Polygon, Poi). Nothing is drawn; a geometry keeps its own settings.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/Geometry", DoNotGenerateAcw = true)]
	public abstract class Geometry : Java.Lang.Object
	{
		protected Geometry(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
