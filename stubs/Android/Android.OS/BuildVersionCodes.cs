// Stand-in for Android.OS.BuildVersionCodes (Xamarin.Android): Android API levels.
using System;

namespace Android.OS
{
	public enum BuildVersionCodes
	{
		Kitkat = 19,
		Lollipop = 21,
		M = 23
	}
}
