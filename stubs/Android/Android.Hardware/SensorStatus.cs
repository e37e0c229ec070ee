// Stand-in for Android.Hardware.SensorStatus (Xamarin.Android): the SensorManager.SENSOR_STATUS_* accuracy values.
using System;

namespace Android.Hardware
{
	public enum SensorStatus
	{
		AccuracyHigh = 3,
	}
}
