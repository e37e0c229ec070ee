// Stand-in for Android.Locations.Location (Xamarin.Android): a position fix: latitude, longitude, accuracy,
// bearing and speed.
using System;
using Android.Runtime;

namespace Android.Locations
{
	[Register("android/location/Location", DoNotGenerateAcw = true)]
	public class Location : Java.Lang.Object
	{
		public Location(string provider)
		{
		}

		protected Location(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual double Latitude { get; set; }
		public virtual double Longitude { get; set; }
		public virtual float Accuracy { get; set; }
		public virtual float Bearing { get; set; }
		public virtual float Speed { get; set; }
	}
}
