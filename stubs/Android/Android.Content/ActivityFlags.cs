// Stand-in for Android.Content.ActivityFlags (Xamarin.Android): Intent flags.
using System;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		NewTask = 268435456,
	}
}
