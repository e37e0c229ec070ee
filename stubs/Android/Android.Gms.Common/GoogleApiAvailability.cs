// Stand-in for Android.Gms.Common.GoogleApiAvailability (Google Play services): the availability check answers the
// default code (0).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Common
{
	[Register("com/google/android/gms/common/GoogleApiAvailability", DoNotGenerateAcw = true)]
	public class GoogleApiAvailability : Java.Lang.Object
	{
		static readonly GoogleApiAvailability instance = new GoogleApiAvailability();

		public static GoogleApiAvailability Instance {
			get { return instance; }
		}

		// Google Play services' error dialog for that code; a dialog with nothing in it.
		public virtual Android.App.Dialog GetErrorDialog(Android.App.Activity activity, int errorCode, int requestCode)
		{
			return new Android.App.Dialog(activity);
		}

		public virtual int IsGooglePlayServicesAvailable(Context context)
		{
			return 0;
		}
	}
}
