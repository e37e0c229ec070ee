// Stand-in for Android.Hardware.SensorType (Xamarin.Android): the Sensor.TYPE_* values.
using System;

namespace Android.Hardware
{
	public enum SensorType
	{
		Accelerometer = 1,
		MagneticField = 2,
		Orientation = 3,
		Gyroscope = 4,
	}
}
