// Stand-in for Android.Graphics.Point (Xamarin.Android): a point with integer coordinates.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/Point", DoNotGenerateAcw = true)]
	public class Point : Java.Lang.Object
	{
		public Point()
		{
		}

		public Point(int x, int y)
		{
			X = x;
			Y = y;
		}

		public int X { get; set; }

		public int Y { get; set; }

		public void Set(int x, int y)
		{
			X = x;
			Y = y;
		}
	}
}
