// Stand-in for Android.Hardware.SensorDelay (Xamarin.Android): the SensorManager.SENSOR_DELAY_* values.
using System;

namespace Android.Hardware
{
	public enum SensorDelay
	{
		Fastest = 0,
		Game = 1,
		Ui = 2,
		Normal = 3,
	}
}
