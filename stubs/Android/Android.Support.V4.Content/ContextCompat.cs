// Stand-in for Android.Support.V4.Content.ContextCompat (Android support library): version-independent Context calls.
// The stand-in device is on Android 5.0, where the permissions an app declares are granted at install.
using System;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Support.V4.Content
{
	[Register("android/support/v4/content/ContextCompat", DoNotGenerateAcw = true)]
	public class ContextCompat : Java.Lang.Object
	{
		public ContextCompat()
		{
		}

		public static Drawable GetDrawable(Context context, int id)
		{
			return new Drawable();
		}

		public static Permission CheckSelfPermission(Context context, string permission)
		{
			return Permission.Granted;
		}
	}
}
