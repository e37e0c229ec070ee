// Stand-in for Android.App.NotificationPriority (Xamarin.Android): how prominent a notification is.
using System;

namespace Android.App
{
	public enum NotificationPriority
	{
		Min = -2,
		Low = -1,
		Default = 0,
		High = 1,
		Max = 2
	}
}
