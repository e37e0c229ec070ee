/*
 * Drives the location manager by calling its location, sensor and connection callbacks directly.
 * It checks what each event hands to its subscribers, and when the manager raises one.
 */
using System;
using System.Collections.Generic;
using Android.Gms.Common;
using Android.Hardware;
using LibLocation;
using Xunit;

namespace Tests
{
	public class LibLocationTests
	{
		/// <summary>
		/// Static sensors are shared by all tests; each reading is tied to one of them by its type.
		/// </summary>
		static readonly Sensor accelerometer = new Sensor(SensorType.Accelerometer);
		static readonly Sensor magneticField = new Sensor(SensorType.MagneticField);
		static readonly Sensor gyroscope = new Sensor(SensorType.Gyroscope);

		static SensorEvent Reading(Sensor sensor, float x, float y, float z)
		{
			// Every reading has high accuracy and timestamp 0; the values array is x, y, z.
			return new SensorEvent(sensor, (int)SensorStatus.AccuracyHigh, 0, new[] { x, y, z });
		}

		// The device lies flat (gravity along z); its top points this many degrees east of magnetic north.
		static SensorEvent MagneticHeading(double degrees)
		{
			double radians = degrees * Math.PI / 180;
			// The horizontal field has strength 30 and points north, so the device's x and y axes
			// see it rotated by the heading. For 45.5 degrees, x is about -21.4 and y about 21.0.
			return Reading(magneticField, (float)(-30 * Math.Sin(radians)), (float)(30 * Math.Cos(radians)), -40);
		}

		static SensorEvent Flat()
		{
			return Reading(accelerometer, 0, 0, 9.81f);
		}

		[Fact]
		public void ReportsThePositionsItIsGiven()
		{
			var manager = new MFLocationManager();
			var received = new List<(object sender, object data)>();
			manager.locationUpdate += (sender, data) => received.Add((sender, data));

			var location = new Android.Locations.Location("gps") { Latitude = 35.681, Longitude = 139.767 };
			// The location object is passed through unchanged, with the manager as sender.
			manager.OnLocationChanged(location);

			Assert.Single(received);
			Assert.Same(manager, received[0].sender);
			Assert.Same(location, received[0].data);
		}

		[Fact]
		public void ReportsTheHeadingOnEveryTenthReadingAndOnlyWhenItChanges()
		{
			var manager = new MFLocationManager();
			var directions = new List<int>();
			manager.directionSensorUpdate += (sender, data) => directions.Add(((DirectionSensorEventArgs)data).Direction);

			// Readings count only once both sensors have reported; the magnetic one is the first.
			manager.OnSensorChanged(Flat());
			manager.OnSensorChanged(MagneticHeading(45.5));
			// The magnetic reading counted as reading 1, so these eight accelerometer readings
			// bring the count to 9.
			for (int i = 0; i < 8; i++)
			{
				manager.OnSensorChanged(Flat());
				// Gyroscope readings do not count.
				manager.OnSensorChanged(Reading(gyroscope, 0.1f, 0.2f, 0.3f));
			}
			Assert.Empty(directions);

			// This is reading 10, which reports the heading of 45.5 degrees floored to 45.
			manager.OnSensorChanged(Flat());
			Assert.Equal(new[] { 45 }, directions);

			// Ten more readings with the same heading: nothing new to report.
			for (int i = 0; i < 10; i++)
			{
				manager.OnSensorChanged(Flat());
			}
			Assert.Equal(new[] { 45 }, directions);

			// A heading west of north is folded into 0 to 359 (-100.3 floors to -101, then 259).
			manager.OnSensorChanged(MagneticHeading(-100.3));
			// The new magnetic reading is number 21, so these nine readings bring the count to 30,
			// the next reporting point.
			for (int i = 0; i < 9; i++)
			{
				manager.OnSensorChanged(Flat());
			}
			Assert.Equal(new[] { 45, 259 }, directions);
		}

		[Fact]
		public void HandsAccelerometerAndGyroscopeReadingsToMotionListeners()
		{
			var manager = new MFLocationManager();
			var motions = new List<object>();
			manager.motionSensorUpdate += (sender, data) => motions.Add(data);

			var acceleration = Flat();
			var rotation = Reading(gyroscope, 0.1f, 0.2f, 0.3f);
			manager.OnSensorChanged(acceleration);
			manager.OnSensorChanged(MagneticHeading(10));
			manager.OnSensorChanged(rotation);

			// The magnetic reading is absent: only the accelerometer and gyroscope events reach
			// the motion listeners, as the same objects.
			Assert.Equal(new object[] { acceleration, rotation }, motions);
		}

		[Fact]
		public void ReportsConnectionProblemsWithTheirCause()
		{
			var manager = new MFLocationManager();
			var suspended = new List<ConnectionSuspendedCause>();
			var failed = new List<int>();
			manager.googlePlayServiceLocationConnectionSuspended += cause => suspended.Add(cause);
			manager.notAvailableLocation += cause => failed.Add(cause);

			// Suspension cause codes are mapped to enum values in call order: 2 gives network
			// lost, and 1 gives service disconnected.
			manager.OnConnectionSuspended(2);
			manager.OnConnectionSuspended(1);
			// A connection failure reaches its listeners as the bare error code of the result.
			manager.OnConnectionFailed(new ConnectionResult(ConnectionResult.NetworkError));

			Assert.Equal(new[]
			{
				ConnectionSuspendedCause.GooglePlayServiceConnectionSuspendedCauseNetworkLost,
				ConnectionSuspendedCause.GooglePlayServiceConnectionSuspendedCauseServiceDisconnected,
			}, suspended);
			Assert.Equal(new[] { ConnectionResult.NetworkError }, failed);
		}
	}
}
