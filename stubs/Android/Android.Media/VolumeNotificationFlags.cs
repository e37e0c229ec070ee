// Stand-in for Android.Media.VolumeNotificationFlags (Xamarin.Android): the AudioManager.FLAG_* values of
// SetStreamVolume.
using System;

namespace Android.Media
{
	[Flags]
	public enum VolumeNotificationFlags
	{
		ShowUi = 1,
	}
}
