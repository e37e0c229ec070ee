// Stand-in for Android.Media.RingerMode (Xamarin.Android): the AudioManager.RINGER_MODE_* values.
using System;

namespace Android.Media
{
	public enum RingerMode
	{
		Silent = 0,
		Vibrate = 1,
		Normal = 2,
	}
}
