// Stand-in for Android.Hardware.ISensorEventListener (Xamarin.Android): receives sensor readings.
using System;
using Android.Runtime;

namespace Android.Hardware
{
	[Register("android/hardware/SensorEventListener", DoNotGenerateAcw = true)]
	public interface ISensorEventListener : IJavaObject
	{
		void OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy);

		void OnSensorChanged(SensorEvent e);
	}
}
