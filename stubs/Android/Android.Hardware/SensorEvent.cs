// Stand-in for Android.Hardware.SensorEvent (Xamarin.Android): one reading of a sensor, with the public constructor
// of API level 33.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Hardware
{
	[Register("android/hardware/SensorEvent", DoNotGenerateAcw = true)]
	public class SensorEvent : Java.Lang.Object
	{
		public SensorEvent(Sensor sensor, int accuracy, long timestamp, float[] values)
		{
			Sensor = sensor;
			Values = values;
		}

		public Sensor Sensor { get; private set; }
		public IList<float> Values { get; private set; }
	}
}
