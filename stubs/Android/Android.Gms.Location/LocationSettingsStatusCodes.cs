// Stand-in for Android.Gms.Location.LocationSettingsStatusCodes (Google Play services): the status codes of a
// location settings check.
using System;
using Android.Runtime;

namespace Android.Gms.Location
{
	[Register("com/google/android/gms/location/LocationSettingsStatusCodes", DoNotGenerateAcw = true)]
	public sealed class LocationSettingsStatusCodes : Java.Lang.Object
	{
		public const int Success = 0;
		public const int ResolutionRequired = 6;

		LocationSettingsStatusCodes()
		{
		}
	}
}
