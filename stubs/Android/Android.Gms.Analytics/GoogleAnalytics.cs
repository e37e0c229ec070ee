// Stand-in for Android.Gms.Analytics.GoogleAnalytics (Google Play services Analytics): there is no analytics
// service here, so its trackers send nowhere.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Analytics
{
	[Register("com/google/android/gms/analytics/GoogleAnalytics", DoNotGenerateAcw = true)]
	public class GoogleAnalytics : Java.Lang.Object
	{
		public static GoogleAnalytics GetInstance(Context context)
		{
			return new GoogleAnalytics();
		}

		public virtual Tracker NewTracker(string trackingId)
		{
			return new Tracker();
		}
	}
}
