// Stand-in for Android.Hardware.SensorStatus (Xamarin.Android): the SensorManager.SENSOR_STATUS_* accuracy values.
using System;

namespace Android.Hardware
{
	public enum SensorStatus
	{
		NoContact = -1,
		Unreliable = 0,
		AccuracyLow = 1,
		AccuracyMedium = 2,
		AccuracyHigh = 3,
	}
}
