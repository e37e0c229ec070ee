// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Map.GeoPopUpParams (the map SDK's Java class, not bound by 001): the
// settings of a geometry's pop-up.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/GeoPopUpParams", DoNotGenerateAcw = true)]
	public class GeoPopUpParams : Java.Lang.Object
	{
		public GeoPopUpParams()
		{
		}
	}
}
