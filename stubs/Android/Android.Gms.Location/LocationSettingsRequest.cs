// Stand-in for Android.Gms.Location.LocationSettingsRequest (Google Play services Location): the location requests
// whose settings are checked.
using System;
using Android.Runtime;

namespace Android.Gms.Location
{
	[Register("com/google/android/gms/location/LocationSettingsRequest", DoNotGenerateAcw = true)]
	public sealed class LocationSettingsRequest : Java.Lang.Object
	{
		[Register("com/google/android/gms/location/LocationSettingsRequest$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			public Builder SetAlwaysShow(bool show)
			{
				return this;
			}

			public Builder AddLocationRequest(LocationRequest request)
			{
				return this;
			}

			/// <summary>
			/// Keeps neither the added requests nor the always-show flag, unlike Play services.
			/// </summary>
			public LocationSettingsRequest Build()
			{
				return new LocationSettingsRequest();
			}
		}
	}
}
