// Stand-in for Android.Util.ComplexUnitType (Xamarin.Android): the unit of a dimension.
using System;

namespace Android.Util
{
	public enum ComplexUnitType
	{
		Px = 0,
		Dip = 1,
		Sp = 2
	}
}
