// Stand-in for Android.Graphics.Color (Xamarin.Android): an ARGB color value.
using System;

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color(int argb)
		{
			this.argb = argb;
		}

		public Color(byte r, byte g, byte b)
			: this(r, g, b, (byte)255)
		{
		}

		public Color(byte r, byte g, byte b, byte a)
		{
			argb = (a << 24) | (r << 16) | (g << 8) | b;
		}

		public Color(int r, int g, int b, int a)
			: this((byte)r, (byte)g, (byte)b, (byte)a)
		{
		}

		public int ToArgb()
		{
			return argb;
		}
	}
}
