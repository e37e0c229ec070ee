// Stand-in for Android.Media.AudioFocusRequest (Xamarin.Android): the AudioManager.AUDIOFOCUS_REQUEST_* values.
using System;

namespace Android.Media
{
	public enum AudioFocusRequest
	{
		Failed = 0,
		Granted = 1,
	}
}
