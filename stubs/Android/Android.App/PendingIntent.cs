// Stand-in for Android.App.PendingIntent (Xamarin.Android): an intent to send later on the app's behalf.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed class PendingIntent : Java.Lang.Object
	{
		PendingIntent(Intent intent)
		{
			Intent = intent;
		}

		internal Intent Intent { get; private set; }

		public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			return new PendingIntent(intent);
		}
	}
}
