// Stand-in for Android.Provider.Settings (Xamarin.Android): the system settings. The device's location is on in high
// accuracy mode (Settings.Secure.LOCATION_MODE_HIGH_ACCURACY, 3); no other setting is set, so it reads as the default
// value (0).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Provider
{
	[Register("android/provider/Settings", DoNotGenerateAcw = true)]
	public sealed class Settings : Java.Lang.Object
	{
		[Register("android/provider/Settings$Secure", DoNotGenerateAcw = true)]
		public sealed class Secure : Java.Lang.Object
		{
			public const string LocationMode = "location_mode";

			public static int GetInt(ContentResolver cr, string name)
			{
				return name == LocationMode ? 3 : 0;
			}
		}
	}
}
