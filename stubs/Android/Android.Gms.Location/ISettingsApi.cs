// Stand-in for Android.Gms.Location.ISettingsApi (Google Play services Location): checks the device's location
// settings through a connected GoogleApiClient.
using System;
using System.Threading.Tasks;
using Android.Runtime;
using Android.Gms.Common.Apis;

namespace Android.Gms.Location
{
	[Register("com/google/android/gms/location/SettingsApi", DoNotGenerateAcw = true)]
	public interface ISettingsApi : IJavaObject
	{
		Task<LocationSettingsResult> CheckLocationSettingsAsync(GoogleApiClient client, LocationSettingsRequest locationSettingsRequest);
	}
}
