// Stand-in for Android.Graphics.PorterDuff (Xamarin.Android): how a colour filter blends.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
	public class PorterDuff : Java.Lang.Object
	{
		public enum Mode
		{
			SrcIn = 5
		}
	}
}
