// Stand-in for Android.Content.Res.ColorStateList (Xamarin.Android): colours by view state. Nothing is drawn, so the
// colour is not kept.
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public class ColorStateList : Java.Lang.Object
	{
		ColorStateList()
		{
		}

		public static ColorStateList ValueOf(Color color)
		{
			return new ColorStateList();
		}
	}
}
