// Stand-in for Android.Graphics.Bitmap (Xamarin.Android): an image in memory.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object
	{
		Bitmap()
		{
		}
	}
}
