// Stand-in for Android.Content.Res.Resources (Xamarin.Android): the app's resources. Strings come from the values the
// app ships (AppResources); identifiers aren't looked up (0); the display metrics are those of no screen.
using System;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
	[Register("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		readonly DisplayMetrics displayMetrics = new DisplayMetrics();

		public virtual DisplayMetrics DisplayMetrics {
			get { return displayMetrics; }
		}

		public virtual int GetIdentifier(string name, string defType, string defPackage)
		{
			return 0;
		}

		// The string of that id from the app's resources (see AppResources), null when it has none.
		public virtual string GetString(int id)
		{
			return AppResources.GetString(id);
		}

		// Stand-in for Android.Content.Res.Resources.Theme: an activity's theme.
		[Register("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
		public class Theme : Java.Lang.Object
		{
		}
	}
}
