// Stand-in for Android.Gms.Location.ActivityRecognitionResult (Google Play services): a detected user activity.
using System;
using Android.Runtime;

namespace Android.Gms.Location
{
	[Register("com/google/android/gms/location/ActivityRecognitionResult", DoNotGenerateAcw = true)]
	public class ActivityRecognitionResult : Java.Lang.Object
	{
		protected ActivityRecognitionResult(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
