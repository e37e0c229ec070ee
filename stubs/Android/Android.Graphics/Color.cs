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

		public byte A { get { return (byte)((argb >> 24) & 0xff); } }
		public byte R { get { return (byte)((argb >> 16) & 0xff); } }
		public byte G { get { return (byte)((argb >> 8) & 0xff); } }
		public byte B { get { return (byte)(argb & 0xff); } }

		public int ToArgb()
		{
			return argb;
		}

		public static Color Transparent { get { return new Color(0); } }
		public static Color Black { get { return new Color(unchecked((int)0xff000000)); } }
		public static Color White { get { return new Color(unchecked((int)0xffffffff)); } }

		public static Color Argb(int alpha, int red, int green, int blue)
		{
			return new Color(red, green, blue, alpha);
		}

		public static Color Rgb(int red, int green, int blue)
		{
			return new Color(red, green, blue, 255);
		}

		public static implicit operator int(Color color)
		{
			return color.argb;
		}
	}
}
