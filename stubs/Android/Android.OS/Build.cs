// Stand-in for Android.OS.Build (Xamarin.Android): the device's build; this stand-in is a device on Android 5.0
// (Lollipop), the first version with per-volume storage states.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Build", DoNotGenerateAcw = true)]
	public class Build : Java.Lang.Object
	{
		// The device reports no model name.
		public static string Model {
			get { return string.Empty; }
		}

		[Register("android/os/Build$VERSION", DoNotGenerateAcw = true)]
		public class VERSION : Java.Lang.Object
		{
			public static BuildVersionCodes SdkInt {
				get { return BuildVersionCodes.Lollipop; }
			}
		}
	}
}
