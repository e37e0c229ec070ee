// Stand-in for Android.Util.ComplexUnitType (Xamarin.Android): the unit of a dimension.
using System;

namespace Android.Util
{
	public enum ComplexUnitType
	{
		Sp = 2
	}
}
