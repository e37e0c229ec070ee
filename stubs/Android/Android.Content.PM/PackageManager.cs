// Stand-in for Android.Content.PM.PackageManager (Xamarin.Android): what the device has and holds. This machine has
// none of the device features (no sensors).
using System;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public abstract class PackageManager : Java.Lang.Object
	{
		public const string FeatureSensorAccelerometer = "android.hardware.sensor.accelerometer";
		public const string FeatureSensorCompass = "android.hardware.sensor.compass";
		public const string FeatureSensorGyroscope = "android.hardware.sensor.gyroscope";

		public virtual bool HasSystemFeature(string name)
		{
			return false;
		}
	}

	/// <summary>
	/// The package manager answered for Context.PackageManager (android.app.ApplicationPackageManager on a device).
	/// </summary>
	internal sealed class ApplicationPackageManager : PackageManager
	{
	}
}
