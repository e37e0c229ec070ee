// Stand-in for Android.Content.Res.ColorStateList (Xamarin.Android): colours by view state.
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public class ColorStateList : Java.Lang.Object
	{
		ColorStateList(int defaultColor)
		{
			DefaultColor = defaultColor;
		}

		public int DefaultColor { get; private set; }

		public static ColorStateList ValueOf(Color color)
		{
			return new ColorStateList(color.ToArgb());
		}
	}
}
