// Stand-in for Android.Gms.Location.LocationSettingsResult (Google Play services Location): the result of a location
// settings check.
using System;
using Android.Runtime;
using Android.Gms.Common.Apis;

namespace Android.Gms.Location
{
	[Register("com/google/android/gms/location/LocationSettingsResult", DoNotGenerateAcw = true)]
	public sealed class LocationSettingsResult : Java.Lang.Object
	{
		public Statuses Status { get; private set; }
	}
}
