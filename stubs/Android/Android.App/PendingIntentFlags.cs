// Stand-in for Android.App.PendingIntentFlags (Xamarin.Android): how a pending intent is made.
using System;

namespace Android.App
{
	[Flags]
	public enum PendingIntentFlags
	{
		UpdateCurrent = 134217728
	}
}
