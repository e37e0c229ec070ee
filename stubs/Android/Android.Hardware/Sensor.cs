// Stand-in for Android.Hardware.Sensor (Xamarin.Android): one of the device's sensors. This machine has none; a
// sensor of a type is made only by whoever plays the device.
using System;
using Android.Runtime;

namespace Android.Hardware
{
	[Register("android/hardware/Sensor", DoNotGenerateAcw = true)]
	public sealed class Sensor : Java.Lang.Object
	{
		public Sensor(SensorType type)
		{
			Type = type;
		}

		public SensorType Type { get; private set; }
	}
}
