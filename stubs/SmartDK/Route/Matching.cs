// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Route.Matching (the route SDK's Java class, not bound by 001): the
// map matching engine, which fits GPS and sensor data to the roads. The engine and its map data aren't here: it
// takes the data and reports nothing back (no matching location, no listener calls, GPS logging doesn't start).
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	[Register("jp/garbevia/mapfan/smartdk/android/route/Matching", DoNotGenerateAcw = true)]
	public class Matching : Java.Lang.Object
	{
		protected Matching(bool isOnline, MatchingParameter parameter)
		{
			IsOnline = isOnline;
			FixEquipment = parameter != null && parameter.FixEquipment;
		}

		public static Matching InitMatching(bool isOnline, double updateDistance, MatchingParameter parameter)
		{
			return new Matching(isOnline, parameter);
		}

		public virtual bool IsOnline { get; private set; }

		public virtual bool FixEquipment { get; private set; }

		public virtual MatchingLocation MatchingLocation {
			get { return null; }
		}

		public virtual void SetIsOnline(bool isOnline, double updateDistance)
		{
			IsOnline = isOnline;
		}

		public virtual void ChangeFixEquipment(bool fixEquipment)
		{
			FixEquipment = fixEquipment;
		}

		public virtual void SetMatchingListener(IMatchingListener listener)
		{
		}

		public virtual void ChangeLocation(global::Android.Locations.Location location)
		{
		}

		public virtual void SetManualLocation(string nmea)
		{
		}

		public virtual void SetSensorData(global::Android.Hardware.SensorEvent sensorEvent)
		{
		}

		public virtual void SetSpeedData(long timeStamp, double speed)
		{
		}

		public virtual void StartRouteMatching()
		{
		}

		public virtual void FinishRouteMatching()
		{
		}

		public virtual bool StartGpsLogging()
		{
			return false;
		}

		public virtual void StopGpsLogging()
		{
		}

		public virtual void DestroyInstance()
		{
		}
	}
}
