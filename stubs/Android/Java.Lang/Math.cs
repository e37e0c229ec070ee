// Stand-in for Java.Lang.Math (Xamarin.Android): java.lang.Math, with the members the parts call.
using System;

namespace Java.Lang
{
	public sealed class Math
	{
		public static double ToDegrees(double angrad)
		{
			return angrad * 180.0 / System.Math.PI;
		}
	}
}
