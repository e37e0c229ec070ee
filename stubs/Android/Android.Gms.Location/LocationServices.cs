// Stand-in for Android.Gms.Location.LocationServices (Google Play services Location): there are no Play services
// here, so its APIs answer nothing (null) and deliver no locations.
using System;
using System.Threading.Tasks;
using Android.Runtime;
using Android.Gms.Common.Apis;

namespace Android.Gms.Location
{
	[Register("com/google/android/gms/location/LocationServices", DoNotGenerateAcw = true)]
	public class LocationServices : Java.Lang.Object
	{
		public static readonly Api API = new Api();
		public static readonly ISettingsApi SettingsApi = new NoSettingsApi();
		public static readonly IFusedLocationProviderApi FusedLocationApi = new NoFusedLocationProviderApi();

		sealed class NoSettingsApi : Java.Lang.Object, ISettingsApi
		{
			public Task<LocationSettingsResult> CheckLocationSettingsAsync(GoogleApiClient client, LocationSettingsRequest locationSettingsRequest)
			{
				return Task.FromResult<LocationSettingsResult>(null);
			}
		}

		sealed class NoFusedLocationProviderApi : Java.Lang.Object, IFusedLocationProviderApi
		{
			public Task<Statuses> RequestLocationUpdates(GoogleApiClient client, LocationRequest request, ILocationListener listener)
			{
				return Task.FromResult<Statuses>(null);
			}
		}
	}
}
