// Stand-in for Android.Content.ClipData (Xamarin.Android): data carried by a drag or the clipboard.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/ClipData", DoNotGenerateAcw = true)]
	public class ClipData : Java.Lang.Object
	{
		ClipData()
		{
		}

		public static ClipData NewPlainText(string label, string text)
		{
			return new ClipData();
		}
	}
}
