// Stand-in for Android.Gms.Location.LocationRequest (Google Play services Location): the priority and interval of
// location updates.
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

		public int Priority { get; private set; }
		public long Interval { get; private set; }

		public LocationRequest SetPriority(int priority)
		{
			Priority = priority;
			return this;
		}

		public LocationRequest SetInterval(long millis)
		{
			Interval = millis;
			return this;
		}
	}
}
