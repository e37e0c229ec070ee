// Stand-in for Android.Gms.Location.ILocationListener (Google Play services Location): receives fused location
// updates.
using System;
using Android.Runtime;

namespace Android.Gms.Location
{
	[Register("com/google/android/gms/location/LocationListener", DoNotGenerateAcw = true)]
	public interface ILocationListener : IJavaObject
	{
		void OnLocationChanged(Android.Locations.Location location);
	}
}
