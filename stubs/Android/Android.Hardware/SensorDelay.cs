// Stand-in for Android.Hardware.SensorDelay (Xamarin.Android): the SensorManager.SENSOR_DELAY_* values.
using System;

namespace Android.Hardware
{
	public enum SensorDelay
	{
		Game = 1,
		Normal = 3,
	}
}
