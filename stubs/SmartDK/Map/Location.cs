// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Map.Location (the map SDK's Java class, not bound by 001): a point
// given by longitude and latitude.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/Location", DoNotGenerateAcw = true)]
	public class Location : Java.Lang.Object
	{
		public Location()
		{
		}

		public Location(double longitude, double latitude)
		{
			Longitude = longitude;
			Latitude = latitude;
		}

		protected Location(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual double Longitude { get; set; }

		public virtual double Latitude { get; set; }
	}
}
