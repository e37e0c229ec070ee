// Stand-in for Android.Support.V4.App.ActivityCompat (Android support library): version-independent Activity calls.
// As the support library does below Android 6.0 (the stand-in device is on 5.0), RequestPermissions answers at once:
// the activity's IOnRequestPermissionsResultCallback gets the permission check of each permission asked for.
using System;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Support.V4.Content;

namespace Android.Support.V4.App
{
	[Register("android/support/v4/app/ActivityCompat", DoNotGenerateAcw = true)]
	public class ActivityCompat : ContextCompat
	{
		protected ActivityCompat()
		{
		}

		public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
		{
			var callback = activity as IOnRequestPermissionsResultCallback;
			if (callback == null)
				return;
			var grantResults = new Permission[permissions.Length];
			for (int i = 0; i < permissions.Length; i++)
				grantResults[i] = CheckSelfPermission(activity, permissions[i]);
			callback.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}

		public static bool ShouldShowRequestPermissionRationale(Activity activity, string permission)
		{
			return false;
		}

		[Register("android/support/v4/app/ActivityCompat$OnRequestPermissionsResultCallback", DoNotGenerateAcw = true)]
		public interface IOnRequestPermissionsResultCallback : IJavaObject
		{
			void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults);
		}
	}
}
