// Stand-in for Android.Media.Stream (Xamarin.Android): the AudioManager.STREAM_* values.
using System;

namespace Android.Media
{
	public enum Stream
	{
		Music = 3,
	}
}
