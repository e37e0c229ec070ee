// Stand-in for Android.Support.V4.Content.PermissionChecker (Android support library): checks the app's permissions.
// The stand-in device is on Android 5.0, where the permissions an app declares are granted at install.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V4.Content
{
	[Register("android/support/v4/content/PermissionChecker", DoNotGenerateAcw = true)]
	public sealed class PermissionChecker : Java.Lang.Object
	{
		public const int PermissionGranted = 0;

		PermissionChecker()
		{
		}

		public static int CheckSelfPermission(Context context, string permission)
		{
			return PermissionGranted;
		}
	}
}
