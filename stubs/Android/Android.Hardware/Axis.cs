// Stand-in for Android.Hardware.Axis (Xamarin.Android): the SensorManager.AXIS_* values of RemapCoordinateSystem.
using System;

namespace Android.Hardware
{
	public enum Axis
	{
		X = 1,
		Y = 2,
		Z = 3,
		MinusX = 129,
		MinusY = 130,
	}
}
