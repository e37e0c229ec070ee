/*
 * Wraps one native route-matching object, kept in a static field, behind a single lazily created
 * managed wrapper. InitMatching creates the native object first and only then reads the Lazy, so
 * the wrapper's private constructor can register itself as the native listener. Every forwarding
 * method does nothing, or returns false or null, while the native object is null. Native match
 * notifications come in through OnMatchingNotify and are raised as managed objects on
 * matchingNotify. DestroyInstance drops the native object and replaces the Lazy, so the next
 * InitMatching builds a fresh wrapper that registers again.
 */
using System;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;
using LibLanvaRexSdk;
namespace LibMapFanSdk
{
	public class MFXMatching : Java.Lang.Object, IMatchingListener
	{
		/// <summary>
		/// Sent to the native object both at initialisation and on every SetIsOnline call, so the
		/// two paths use the same distance.
		/// </summary>
		private static double UpdateDistanceValue = 200;
		private static Matching sdkInstance = null;

		public event OnMatchingNotifyHandler matchingNotify = null;

		public static MFXMatching InitMatching(bool isOnline, MFXMatchingParameter parameter)
		{
			// sdkInstance must be set before instance.Value is first read, because the constructor
			// only registers the listener when sdkInstance is non-null.
			MFXMatching.sdkInstance = Matching.InitMatching(isOnline, UpdateDistanceValue, MFXMatchingParameter.ConvertToNative(parameter));
			if(sdkInstance != null)
			{
				// If the wrapper was built on an earlier call, this returns that same object and
				// its constructor does not run again.
				return MFXMatching.instance.Value;
			}

			return null;
		}
		public static MFXMatching GetInstance()
		{
			if(sdkInstance != null)
			{
				return MFXMatching.instance.Value;
			}

			return null;
		}
		public void DestroyInstance()
		{
			MFXMatching.sdkInstance?.DestroyInstance();
			MFXMatching.sdkInstance = null;
			// A new Lazy means the next Value read constructs a new wrapper, which registers with
			// whatever native object exists at that time.
			MFXMatching.instance = new Lazy<MFXMatching>(()=>{return new MFXMatching();});
		}

		public bool GetIsOnline()
		{
			bool isOnline = false;

			if(MFXMatching.sdkInstance != null)
			{
				isOnline = MFXMatching.sdkInstance.IsOnline;
			}

			return isOnline;
		}
		public void SetIsOnline(bool value)
		{
			MFXMatching.sdkInstance?.SetIsOnline(value, MFXMatching.UpdateDistanceValue);
		}

		public bool GetFixEquipment()
		{
			bool fix = false;

			if(MFXMatching.sdkInstance != null)
			{
				fix = MFXMatching.sdkInstance.FixEquipment;
			}

			return fix;
		}
		public void ChangeFixEquipment(bool value)
		{
			MFXMatching.sdkInstance?.ChangeFixEquipment(value);
		}

		public void ChangeLocation(object location)
		{
			// The parameter is typed object, so any value that is not an Android Location is
			// ignored.
			if (location is Android.Locations.Location)
			{
				MFXMatching.sdkInstance?.ChangeLocation(location as Android.Locations.Location);
			}
		}
		public MFXMatchingLocation GetMatchingLocation()
		{
			MatchingLocation ml = null;

			if(MFXMatching.sdkInstance != null)
			{
				ml = MFXMatching.sdkInstance.MatchingLocation;
			}

			// With no native object, ml stays null and ConvertFromNative returns null.
			return MFXMatchingLocation.ConvertFromNative(ml);
		}
		public void SetManualLocation(string nmea)
		{
			MFXMatching.sdkInstance?.SetManualLocation(nmea);
		}

		public void SetSensorData(object data)
		{
			if (data is Android.Hardware.SensorEvent)
			{
				MFXMatching.sdkInstance?.SetSensorData(data as Android.Hardware.SensorEvent);
			}
		}

		public void SetSpeedData(long timeStamp, double speed)
		{
			MFXMatching.sdkInstance?.SetSpeedData(timeStamp, speed);
		}

		public void StartRouteMatching()
		{
			MFXMatching.sdkInstance?.StartRouteMatching();
		}
		public void FinishRouteMatching()
		{
			MFXMatching.sdkInstance?.FinishRouteMatching();
		}

		public bool StartGpsLogging()
		{
			bool isSuccess = false;

			if(MFXMatching.sdkInstance != null)
			{
				isSuccess = MFXMatching.sdkInstance.StartGpsLogging();
			}

			return isSuccess;
		}

		public void stopGpsLogging()
		{
			MFXMatching.sdkInstance?.StopGpsLogging();
		}

		#region IMatchingListener

		void IMatchingListener.OnMatchingNotify(MatchingLocation location)
		{
			// A null handler means no subscriber, and the notification is dropped.
			if(this.matchingNotify != null)
			{
				this.matchingNotify(MFXMatchingLocation.ConvertFromNative(location));
			}
		}

		#endregion

		/// <summary>
		/// Construction waits until the first Value read, which InitMatching and GetInstance only
		/// do after checking for a non-null native object.
		/// </summary>
		private static Lazy<MFXMatching> instance = new Lazy<MFXMatching>(()=>{return new MFXMatching();});

		private MFXMatching()
		{
			// Registration happens once, when the wrapper is created.
			MFXMatching.sdkInstance?.SetMatchingListener(this);
		}
	}
}
