// Stand-in for Android.Gms.Analytics.Tracker (Google Play services Analytics): a tracker that sends its hits nowhere.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.Analytics
{
	[Register("com/google/android/gms/analytics/Tracker", DoNotGenerateAcw = true)]
	public class Tracker : Java.Lang.Object
	{
		public virtual void SetScreenName(string screenName)
		{
		}

		public virtual void Send(IDictionary<string, string> hit)
		{
		}
	}
}
