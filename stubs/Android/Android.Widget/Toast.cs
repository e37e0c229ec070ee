// Stand-in for Android.Widget.Toast (Xamarin.Android): a short message over the screen. No screen, so it shows nothing.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object
	{
		Toast()
		{
		}

		public static Toast MakeText(Context context, string text, ToastLength duration)
		{
			return new Toast();
		}

		public virtual void Show()
		{
		}
	}
}
