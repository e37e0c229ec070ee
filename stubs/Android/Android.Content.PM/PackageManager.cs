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

		// The app itself is the one package installed here; its version is its manifest's.
		public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
		{
			if (packageName != Android.App.Application.Context.PackageName)
				throw new NameNotFoundException(packageName);
			return new PackageInfo { VersionName = Android.Content.Res.AppResources.VersionName };
		}

		// No other app is installed here, so none can be launched.
		public virtual Intent GetLaunchIntentForPackage(string packageName)
		{
			return null;
		}

		public class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException(string name)
				: base(name)
			{
			}
		}
	}

	/// <summary>
	/// The package manager answered for Context.PackageManager (android.app.ApplicationPackageManager on a device).
	/// </summary>
	internal sealed class ApplicationPackageManager : PackageManager
	{
	}
}
