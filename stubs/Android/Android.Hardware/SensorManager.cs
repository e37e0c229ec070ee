// Stand-in for Android.Hardware.SensorManager (Xamarin.Android): this machine has no sensors, so there is no default
// sensor and no listener is called. The static helpers compute as Android's do.
using System;
using Android.Runtime;

namespace Android.Hardware
{
	[Register("android/hardware/SensorManager", DoNotGenerateAcw = true)]
	public abstract class SensorManager : Java.Lang.Object
	{
		const float StandardGravity = 9.80665f;

		public virtual Sensor GetDefaultSensor(SensorType type)
		{
			return null;
		}

		/// <summary>
		/// Registers nothing and answers false; Android answers true once the listener is
		/// registered.
		/// </summary>
		public virtual bool RegisterListener(ISensorEventListener listener, Sensor sensor, SensorDelay samplingPeriodUs)
		{
			return false;
		}

		public virtual void UnregisterListener(ISensorEventListener listener)
		{
		}

		public static bool GetRotationMatrix(float[] R, float[] I, float[] gravity, float[] geomagnetic)
		{
			float Ax = gravity[0];
			float Ay = gravity[1];
			float Az = gravity[2];
			float normsqA = Ax * Ax + Ay * Ay + Az * Az;
			float freeFallGravitySquared = 0.01f * StandardGravity * StandardGravity;
			if (normsqA < freeFallGravitySquared)
				return false;

			float Ex = geomagnetic[0];
			float Ey = geomagnetic[1];
			float Ez = geomagnetic[2];
			float Hx = Ey * Az - Ez * Ay;
			float Hy = Ez * Ax - Ex * Az;
			float Hz = Ex * Ay - Ey * Ax;
			float normH = (float)System.Math.Sqrt(Hx * Hx + Hy * Hy + Hz * Hz);
			if (normH < 0.1f)
				return false;

			float invH = 1.0f / normH;
			Hx *= invH;
			Hy *= invH;
			Hz *= invH;
			float invA = 1.0f / (float)System.Math.Sqrt(Ax * Ax + Ay * Ay + Az * Az);
			Ax *= invA;
			Ay *= invA;
			Az *= invA;
			float Mx = Ay * Hz - Az * Hy;
			float My = Az * Hx - Ax * Hz;
			float Mz = Ax * Hy - Ay * Hx;
			if (R != null) {
				if (R.Length == 9) {
					R[0] = Hx; R[1] = Hy; R[2] = Hz;
					R[3] = Mx; R[4] = My; R[5] = Mz;
					R[6] = Ax; R[7] = Ay; R[8] = Az;
				} else if (R.Length == 16) {
					R[0] = Hx; R[1] = Hy; R[2] = Hz; R[3] = 0;
					R[4] = Mx; R[5] = My; R[6] = Mz; R[7] = 0;
					R[8] = Ax; R[9] = Ay; R[10] = Az; R[11] = 0;
					R[12] = 0; R[13] = 0; R[14] = 0; R[15] = 1;
				}
			}
			if (I != null) {
				float invE = 1.0f / (float)System.Math.Sqrt(Ex * Ex + Ey * Ey + Ez * Ez);
				float c = (Ex * Mx + Ey * My + Ez * Mz) * invE;
				float s = (Ex * Ax + Ey * Ay + Ez * Az) * invE;
				if (I.Length == 9) {
					I[0] = 1; I[1] = 0; I[2] = 0;
					I[3] = 0; I[4] = c; I[5] = s;
					I[6] = 0; I[7] = -s; I[8] = c;
				} else if (I.Length == 16) {
					I[0] = 1; I[1] = 0; I[2] = 0; I[3] = 0;
					I[4] = 0; I[5] = c; I[6] = s; I[7] = 0;
					I[8] = 0; I[9] = -s; I[10] = c; I[11] = 0;
					I[12] = 0; I[13] = 0; I[14] = 0; I[15] = 1;
				}
			}
			return true;
		}

		public static bool RemapCoordinateSystem(float[] inR, Axis X, Axis Y, float[] outR)
		{
			if (inR == outR) {
				float[] temp = new float[outR.Length];
				bool result = RemapCoordinateSystemImpl(inR, (int)X, (int)Y, temp);
				if (result)
					Array.Copy(temp, outR, outR.Length);
				return result;
			}
			return RemapCoordinateSystemImpl(inR, (int)X, (int)Y, outR);
		}

		static bool RemapCoordinateSystemImpl(float[] inR, int X, int Y, float[] outR)
		{
			int length = outR.Length;
			if (inR.Length != length)
				return false;
			if ((X & 0x7C) != 0 || (Y & 0x7C) != 0)
				return false;
			if ((X & 0x3) == 0 || (Y & 0x3) == 0)
				return false;
			if ((X & 0x3) == (Y & 0x3))
				return false;

			int Z = X ^ Y;
			int x = (X & 0x3) - 1;
			int y = (Y & 0x3) - 1;
			int z = (Z & 0x3) - 1;
			int axisY = (z + 1) % 3;
			int axisZ = (z + 2) % 3;
			if (((x ^ axisY) | (y ^ axisZ)) != 0)
				Z ^= 0x80;

			bool sx = X >= 0x80;
			bool sy = Y >= 0x80;
			bool sz = Z >= 0x80;
			int rowLength = length == 16 ? 4 : 3;
			for (int j = 0; j < 3; j++) {
				int offset = j * rowLength;
				for (int i = 0; i < 3; i++) {
					if (x == i) outR[offset + i] = sx ? -inR[offset + 0] : inR[offset + 0];
					if (y == i) outR[offset + i] = sy ? -inR[offset + 1] : inR[offset + 1];
					if (z == i) outR[offset + i] = sz ? -inR[offset + 2] : inR[offset + 2];
				}
			}
			if (length == 16) {
				outR[3] = outR[7] = outR[11] = outR[12] = outR[13] = outR[14] = 0;
				outR[15] = 1;
			}
			return true;
		}

		public static float[] GetOrientation(float[] R, float[] values)
		{
			if (R.Length == 9) {
				values[0] = (float)System.Math.Atan2(R[1], R[4]);
				values[1] = (float)System.Math.Asin(-R[7]);
				values[2] = (float)System.Math.Atan2(-R[6], R[8]);
			} else {
				values[0] = (float)System.Math.Atan2(R[1], R[5]);
				values[1] = (float)System.Math.Asin(-R[9]);
				values[2] = (float)System.Math.Atan2(-R[8], R[10]);
			}
			return values;
		}
	}

	/// <summary>
	/// The sensor service answered for Context.SensorService (android.hardware.SystemSensorManager on a device).
	/// </summary>
	internal sealed class SystemSensorManager : SensorManager
	{
	}
}
