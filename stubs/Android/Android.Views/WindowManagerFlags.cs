// Stand-in for Android.Views.WindowManagerFlags (Xamarin.Android): window flags.
using System;

namespace Android.Views
{
	[Flags]
	public enum WindowManagerFlags
	{
		KeepScreenOn = 128
	}
}
