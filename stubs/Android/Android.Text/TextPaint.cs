// Stand-in for Android.Text.TextPaint (Xamarin.Android): the paint that measures text. No fonts here, so text
// measures 0 wide.
using System;
using Android.Runtime;

namespace Android.Text
{
	[Register("android/text/TextPaint", DoNotGenerateAcw = true)]
	public class TextPaint : Java.Lang.Object
	{
		public TextPaint()
		{
		}

		public virtual float TextSize { get; set; }

		public virtual float MeasureText(string text)
		{
			return 0f;
		}
	}
}
