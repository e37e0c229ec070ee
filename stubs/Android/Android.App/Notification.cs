// Stand-in for Android.App.Notification (Xamarin.Android): a notification of the status bar. There is no status bar
// here; the notification is built, shown nowhere and keeps nothing.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/Notification", DoNotGenerateAcw = true)]
	public class Notification : Java.Lang.Object
	{
		Notification()
		{
		}

		[Register("android/app/Notification$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			readonly Notification notification = new Notification();

			public Builder(Context context)
			{
			}

			public Builder SetContentText(string text)
			{
				return this;
			}

			public Builder SetContentTitle(string title)
			{
				return this;
			}

			public Builder SetSmallIcon(int icon)
			{
				return this;
			}

			public Builder SetContentIntent(PendingIntent intent)
			{
				return this;
			}

			public Builder SetOngoing(bool ongoing)
			{
				return this;
			}

			public Builder SetPriority(int pri)
			{
				return this;
			}

			public Notification Build()
			{
				return notification;
			}
		}
	}
}
