// Stand-in for Android.Content.DialogButtonType (Xamarin.Android): the buttons of an alert dialog.
using System;

namespace Android.Content
{
	public enum DialogButtonType
	{
		Neutral = -3,
		Negative = -2,
		Positive = -1
	}
}
