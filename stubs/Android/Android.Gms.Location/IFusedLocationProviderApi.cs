// Stand-in for Android.Gms.Location.IFusedLocationProviderApi (Google Play services Location): requests location
// updates through a connected GoogleApiClient.
using System;
using System.Threading.Tasks;
using Android.Runtime;
using Android.Gms.Common.Apis;

namespace Android.Gms.Location
{
	[Register("com/google/android/gms/location/FusedLocationProviderApi", DoNotGenerateAcw = true)]
	public interface IFusedLocationProviderApi : IJavaObject
	{
		Task<Statuses> RequestLocationUpdates(GoogleApiClient client, LocationRequest request, ILocationListener listener);
	}
}
