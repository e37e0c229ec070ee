// Stand-in for Android.App.NotificationManager (Xamarin.Android): posts and cancels notifications. There is no status
// bar here.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public class NotificationManager : Java.Lang.Object
	{
		internal NotificationManager()
		{
		}

		public virtual void Cancel(int id)
		{
		}
	}
}
