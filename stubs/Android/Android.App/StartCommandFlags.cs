// Stand-in for Android.App.StartCommandFlags (Xamarin.Android): flags handed to Service.OnStartCommand.
using System;

namespace Android.App
{
	[Flags]
	public enum StartCommandFlags
	{
		Retry = 2,
	}
}
