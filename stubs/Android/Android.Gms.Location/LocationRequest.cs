// Stand-in for Android.Gms.Location.LocationRequest (Google Play services Location): how location updates are asked
// for. Nothing reads the priority or interval here, so they are not kept.
using System;
using Android.Runtime;

namespace Android.Gms.Location
{
	[Register("com/google/android/gms/location/LocationRequest", DoNotGenerateAcw = true)]
	public sealed class LocationRequest : Java.Lang.Object
	{
		public const int PriorityHighAccuracy = 100;
		public const int PriorityBalancedPowerAccuracy = 102;
		public const int PriorityLowPower = 104;

		public LocationRequest SetPriority(int priority)
		{
			return this;
		}

		public LocationRequest SetInterval(long millis)
		{
			return this;
		}
	}
}
