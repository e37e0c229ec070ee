// Stand-in for Android.Graphics.Drawables.Drawable (Xamarin.Android): something that can be drawn. Nothing is drawn.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public class Drawable : Java.Lang.Object
	{
		public Drawable()
		{
		}

		public virtual void SetAlpha(int alpha)
		{
		}

		public virtual void SetColorFilter(Color color, PorterDuff.Mode mode)
		{
		}
	}
}
