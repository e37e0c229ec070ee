// Stand-in for Android.Gms.Analytics.HitBuilders (Google Play services Analytics): builders of the hits a Tracker
// sends.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.Analytics
{
	[Register("com/google/android/gms/analytics/HitBuilders", DoNotGenerateAcw = true)]
	public class HitBuilders : Java.Lang.Object
	{
		[Register("com/google/android/gms/analytics/HitBuilders$HitBuilder", DoNotGenerateAcw = true)]
		public class HitBuilder : Java.Lang.Object
		{
			/// <summary>
			/// Always empty here; Google's Build returns the hit's set fields, such as an event's
			/// category.
			/// </summary>
			public virtual IDictionary<string, string> Build()
			{
				return new Dictionary<string, string>();
			}
		}

		[Register("com/google/android/gms/analytics/HitBuilders$ScreenViewBuilder", DoNotGenerateAcw = true)]
		public class ScreenViewBuilder : HitBuilder
		{
		}

		[Register("com/google/android/gms/analytics/HitBuilders$EventBuilder", DoNotGenerateAcw = true)]
		public class EventBuilder : HitBuilder
		{
			public EventBuilder(string category, string action)
			{
			}

			public virtual EventBuilder SetLabel(string label)
			{
				return this;
			}

			public virtual EventBuilder SetValue(long value)
			{
				return this;
			}
		}
	}
}
