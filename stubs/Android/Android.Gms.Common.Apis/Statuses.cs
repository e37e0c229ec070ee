// Stand-in for Android.Gms.Common.Apis.Statuses (Google Play services): com.google.android.gms.common.api.Status.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register("com/google/android/gms/common/api/Status", DoNotGenerateAcw = true)]
	public sealed class Statuses : Java.Lang.Object
	{
		public Statuses(int statusCode)
		{
			StatusCode = statusCode;
		}

		public int StatusCode { get; private set; }

		// The resolution is Google Play services' own dialog, which is not here.
		public void StartResolutionForResult(Android.App.Activity activity, int requestCode)
		{
		}
	}
}
