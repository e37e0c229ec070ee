// Stand-in for Android.Content.PM.LaunchMode (Xamarin.Android): how an activity is launched.
using System;

namespace Android.Content.PM
{
	public enum LaunchMode
	{
		SingleTask = 2,
	}
}
