// Stand-in for Android.Media.AudioFocus (Xamarin.Android): the AudioManager.AUDIOFOCUS_* gain and loss values.
using System;

namespace Android.Media
{
	public enum AudioFocus
	{
		GainTransientMayDuck = 3,
	}
}
