/*
 * Pairs an MFXLocation with an Android Location. It either builds the Android object from
 * coordinates, course, speed and accuracy, or reads coordinates and accuracy back out of one
 * passed in as a plain object.
 */
using Android.Locations;

namespace LibMapFanSdk.Common
{
	public class MFXNativeLocationObject
	{
		public readonly object NativeObject;
		public readonly MFXLocation Location;
		public readonly double Acccuracy;
	
		private MFXNativeLocationObject()
		{

		}

		public MFXNativeLocationObject(MFXLocation location, double course, double speed, double accuracy)
		{
			// "demo" is the provider name Android records on the built Location.
			var locationObject = new Location ("demo");
			locationObject.Longitude = location.Longitude;
			locationObject.Latitude = location.Latitude;
			locationObject.Bearing = (float)course;
			locationObject.Speed = (float)speed;
			locationObject.Accuracy = (float)accuracy;

			Location = location;
			NativeObject = locationObject;
		}

		public MFXNativeLocationObject(object nativeObject)
		{
			// Any other type, or null, leaves every field at its default: null references and zero
			// accuracy.
			if (nativeObject is Location) {
				var nativeLocation = (Location)nativeObject;
				Acccuracy = nativeLocation.Accuracy;
				Location = new MFXLocation (nativeLocation.Latitude, nativeLocation.Longitude);
				NativeObject = nativeLocation;
			}
		}
	}
}
