/*
 * Wraps Google Play Services fused location and the Android motion sensors behind one object that
 * reports results through events. Start checks that Play Services is available and location mode
 * is on, builds a LocationRequest from AccurracySetting and connects the client; OnConnected then
 * subscribes this object for fixes, which OnLocationChanged forwards through locationUpdate. Start
 * also registers this object for the accelerometer, magnetic and gyroscope sensors that exist, and
 * OnSensorChanged forwards motion readings and caches the latest accelerometer and magnetic values
 * to derive a compass heading. Stop disconnects the client and unregisters every sensor, so calls
 * are expected in Start then Stop pairs.
 */
using System;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.Locations;
using Android.Hardware;
using Android.Views;
using Java.Lang;
using LibLog;
using Android.Runtime;
using Android.Provider;

namespace LibLocation
{
	/// <summary>
	/// Location manager.
	/// </summary>
	public class MFLocationManager : Java.Lang.Object, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener, ILocationListener, ISensorEventListener
    {
        /// <summary>
        /// Built once in the constructor and reused across Start and Stop cycles; its callbacks
        /// arrive on this object.
        /// </summary>
        GoogleApiClient apiClient;
		/// <summary>
		/// Null until the first Start that finds the client disconnected; OnConnected and
		/// GetLocationSettingsResult both depend on it.
		/// </summary>
		LocationRequest locationRequest;

		SensorManager sensorManager;
		/// <summary>
		/// Latest accelerometer and magnetic readings, each replaced with a new array on every
		/// event of that type; both stay null until that sensor first reports, and no heading is
		/// computed before then.
		/// </summary>
		float[] accelerometerValues;
		float[] magneticFieldValues;
		/// <summary>
		/// Last heading sent through directionSensorUpdate; starting at 0 means a first heading of
		/// exactly 0 degrees is not raised until it changes.
		/// </summary>
		int previousDirection = 0;
		/// <summary>
		/// Counts sensor events that arrive once both cached readings exist, so the heading is
		/// recomputed only on every tenth one.
		/// </summary>
		int DirectionEventCount = 0;

        /// <summary>
        /// Three axes per reading and a 4x4 matrix of 16 floats, the sizes the SensorManager matrix
        /// helpers accept.
        /// </summary>
        const int DimensionNum = 3;
        const int MatrixNum = 16;
        const int Degree360 = 360;
		const int DirectionEventThrethold = 10;
		/// <summary>
		/// Suspension cause that maps to the network-lost value; every other cause maps to service
		/// disconnected.
		/// </summary>
		const int CauseNetworkLost = 2;

		/// <summary>
		/// Occurs when location update.
		/// </summary>
		public event LocationUpdateHandler locationUpdate;

		/// <summary>
		/// Occurs when not available location.
		/// </summary>
		public event NotAvailableLocationHandler notAvailableLocation;

		/// <summary>
		/// Occurs when google play service location connection suspended.
		/// </summary>
		public event GooglePlayServiceLocationConnectionSuspended googlePlayServiceLocationConnectionSuspended;

		/// <summary>
		/// Occurs when direction sensor update.
		/// </summary>
		public event DirectionSensorUpdateHandler directionSensorUpdate;

		/// <summary>
		/// Occurs when motion sensor update.
		/// </summary>
		public event MotionSensorUpdateHandler motionSensorUpdate;

		/// <summary>
		/// Occurs when google play service disable.
		/// </summary>
		public event GooglePlayServiceDisableHandler googlePlayServiceDisable;

		/// <summary>
		/// Gets or sets the accurracy setting.
		/// </summary>
		/// <value>The accurracy setting.</value>
		public LocationAccurracy AccurracySetting { get; set; }

		/// <summary>
		/// Update interval for the LocationRequest, in milliseconds as SetInterval expects.
		/// </summary>
		const long LocationIntervalValue = 1000;

		/// <summary>
		/// Initializes a new instance of the <see cref="LibLocation.MFLocationManager"/> class.
		/// </summary>
		public MFLocationManager()
        {
			// Passes this object as both the connection callbacks and the failure listener; the
			// client does not connect until Start.
			this.apiClient = new GoogleApiClient.Builder(Application.Context, this, this)
                .AddApi(LocationServices.API)
                .Build();
            this.sensorManager = (SensorManager)Application.Context.GetSystemService(Context.SensorService);
        }

		/// <summary>
		/// GPSが使用可能か
		/// </summary>
		/// <returns>ComponentUsefulStatus</returns>
		public ComponentUsefulStatus IsEnableLocation()
		{
			var status = ComponentUsefulStatus.Usefulness;

			// A location mode of 0 is the platform's off setting; every other mode counts as
			// usable.
			if (Settings.Secure.GetInt(Application.Context.ContentResolver, Settings.Secure.LocationMode) == 0)
            {
				status = ComponentUsefulStatus.Uselessness;
            }

			return status;
		}

		/// <summary>
		/// Defレコードの取得情報があるか
		/// </summary>
		/// <returns>ComponentUsefulStatus</returns>
		public ComponentUsefulStatus IsEnableDeferredLocationUpdates()
		{
			return ComponentUsefulStatus.Ingore;
		}

		/// <summary>
		/// GooglePlayServiceが使用可能かチェック
		/// </summary>
		/// <returns>The play services.</returns>
		private ComponentUsefulStatus CheckPlayServices()
		{
			// Any result other than Success is handed unchanged to googlePlayServiceDisable before
			// reporting Uselessness.
			var result = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(Application.Context);
			if (result != ConnectionResult.Success)
            {
                googlePlayServiceDisable?.Invoke(result);

                return ComponentUsefulStatus.Uselessness;
			}

			return ComponentUsefulStatus.Usefulness;
		}

		/// <summary>
		/// 方位センサーの取得が可能か
		/// </summary>
		/// <returns>ComponentUsefulStatus</returns>
		public ComponentUsefulStatus IsDirectionSensorAvailable()
		{
			var hasAccelerometer = Application.Context.PackageManager.HasSystemFeature(PackageManager.FeatureSensorAccelerometer);
			var hasCompass = Application.Context.PackageManager.HasSystemFeature(PackageManager.FeatureSensorCompass);

			// The heading needs both an accelerometer and a compass, so either one alone reports
			// Uselessness.
			if (hasAccelerometer && hasCompass)
            {
				return ComponentUsefulStatus.Usefulness;
            }

			return ComponentUsefulStatus.Uselessness;
		}

		/// <summary>
		/// ジャイロセンサーの取得が可能か
		/// </summary>
		/// <returns>ComponentUsefulStatus</returns>
		public ComponentUsefulStatus IsGyroSensorAvailable()
		{
			if (Application.Context.PackageManager.HasSystemFeature(PackageManager.FeatureSensorGyroscope))
            {
				return ComponentUsefulStatus.Usefulness;
			}

			return ComponentUsefulStatus.Uselessness;
		}

		/// <summary>
		/// 加速度センサーの取得が可能か
		/// </summary>
		/// <returns>ComponentUsefulStatus</returns>
		public ComponentUsefulStatus IsAccelerometerSensorAvailable()
		{
			if (Application.Context.PackageManager.HasSystemFeature(PackageManager.FeatureSensorAccelerometer))
            {
				return ComponentUsefulStatus.Usefulness;
			}

			return ComponentUsefulStatus.Uselessness;
		}

        /// <summary>
        /// デバイスの動き取得が可能か
        /// </summary>
        /// <returns>ComponentUsefulStatus</returns>
		public ComponentUsefulStatus IsDeviceMotionAvailable()
		{
			return ComponentUsefulStatus.Ingore;
		}

		/// <summary>
		/// Gets the location settings result.
		/// </summary>
		/// <returns>The location settings result.</returns>
		public async System.Threading.Tasks.Task<object> GetLocationSettingsResult()
		{
            // Stays null when Start has not built a request or the client is not connected yet, so
            // callers must handle a null result.
            object status = null; 
            if (locationRequest != null && apiClient.IsConnected)
			{
				var br = new LocationSettingsRequest.Builder()
				.SetAlwaysShow(true)
				.AddLocationRequest(locationRequest);

				// Checks the device settings against the same request used for updates;
				// SetAlwaysShow asks the platform to always offer its settings dialog.
				var result = await LocationServices.SettingsApi.CheckLocationSettingsAsync(apiClient, br.Build());
                status = result.Status;
			}

            return status;
		}

		/// <summary>
		/// Start location update and sensor update.
		/// </summary>
		public void Start()
		{
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Verbose, "");

			// If Play Services or location mode is unavailable the location part is skipped, but
			// the sensors below are still registered.
			if (CheckPlayServices() == ComponentUsefulStatus.Usefulness)
			{
				if (IsEnableLocation () == ComponentUsefulStatus.Usefulness) 
				{
					// When already connected the existing request is kept, so a changed
					// AccurracySetting only applies after Stop and another Start.
					if (apiClient.IsConnected == false) 
					{
						// locationRequest
						locationRequest = new LocationRequest ();
						locationRequest.SetPriority (ConvertAccurracyLevel (AccurracySetting));
						locationRequest.SetInterval (LocationIntervalValue);

						// Connection completes asynchronously; OnConnected or OnConnectionFailed
						// follows.
						apiClient.Connect ();
					}
				}
			}

			if (IsAccelerometerSensorAvailable() == ComponentUsefulStatus.Usefulness)
			{
				sensorManager.RegisterListener(this, sensorManager.GetDefaultSensor(SensorType.Accelerometer), SensorDelay.Game);
			}

			if (IsDirectionSensorAvailable() == ComponentUsefulStatus.Usefulness)
			{
				// The magnetic sensor is registered only when both accelerometer and compass
				// exist, so direction events need both.
				sensorManager.RegisterListener(this, sensorManager.GetDefaultSensor(SensorType.MagneticField), SensorDelay.Game);
			}

			if (IsGyroSensorAvailable() == ComponentUsefulStatus.Usefulness)
			{
				sensorManager.RegisterListener(this, sensorManager.GetDefaultSensor(SensorType.Gyroscope), SensorDelay.Game);
			}
		}

		/// <summary>
		/// Stop location update and sensor update.
		/// </summary>
		public void Stop()
		{
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Verbose, "");

			// Unregisters this listener from every sensor at once, whichever ones Start
			// registered.
			apiClient.Disconnect();
			sensorManager.UnregisterListener(this);
		}

		/// <summary>
		/// Callback GooglePlayServiceLocation connected.
		/// </summary>
		/// <param name="connectionHint">Connection hint.</param>
		public async void OnConnected(Bundle connectionHint)
		{
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Verbose, "AccurracySetting : " + AccurracySetting.ToString());

			// Subscribes this object for fixes using the request built in Start, so
			// OnLocationChanged starts receiving locations.
			await LocationServices
                .FusedLocationApi
                .RequestLocationUpdates(apiClient, locationRequest, this);
		}

		/// <summary>
		/// Callback GooglePlayServiceLocation connection suspended.
		/// </summary>
		/// <param name="cause">Cause.</param>
		public void OnConnectionSuspended(int cause)
        {
			ConnectionSuspendedCause causeValue;
			// For example a cause of 2 becomes the network-lost value, while 1 or any other number
			// becomes service disconnected.
			if (cause == CauseNetworkLost)
				causeValue = ConnectionSuspendedCause.GooglePlayServiceConnectionSuspendedCauseNetworkLost;
			else
				causeValue = ConnectionSuspendedCause.GooglePlayServiceConnectionSuspendedCauseServiceDisconnected;
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Verbose, "causeValue : " + causeValue.ToString()); 

			googlePlayServiceLocationConnectionSuspended?.Invoke(causeValue);
		}

		/// <summary>
		/// Callback GooglePlayServiceLocation connection failed.
		/// </summary>
		/// <param name="result">Result.</param>
		public void OnConnectionFailed(ConnectionResult result)
        {
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, "result : " + result.ToString());

			// Passes only the numeric error code to listeners; the full result is written to the
			// error log.
			notAvailableLocation?.Invoke(result.ErrorCode);
		}

		/// <summary>
		/// Callback for location changed.
		/// </summary>
		/// <param name="location">Location.</param>
		public void OnLocationChanged(Location location)
        {
			locationUpdate?.Invoke(this, location);
		}

		/// <summary>
		/// Callback for sensor accurracy changed.
		/// </summary>
		/// <param name="sensor">Sensor.</param>
		/// <param name="accuracy">Accuracy.</param>
		public void OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy)
		{
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Verbose, "sensor : " + sensor.ToString() + "\taccuracy : " + accuracy.ToString());
		}

		/// <summary>
		/// Raises the sensor changed event.
		/// </summary>
		/// <param name="e">E.</param>
		public void OnSensorChanged(SensorEvent e)
		{
			// Gyroscope, orientation and unknown types return at once; only accelerometer and
			// magnetic events fall through to the heading calculation.
			switch(e.Sensor.Type)
			{
				#region Gyro

				case SensorType.Gyroscope:
					// callback sensor
					motionSensorUpdate?.Invoke(this, e);
					return;

				#endregion
			
				#region Accelerometer

				case SensorType.Accelerometer:
					// callback sensor
					motionSensorUpdate?.Invoke(this, e);

					// A fresh array is allocated each time rather than overwriting the cached one.
					accelerometerValues = new float[DimensionNum];
					e.Values.CopyTo(accelerometerValues, 0);
					break;

				#endregion

				#region MagneticField

				case SensorType.MagneticField:
					magneticFieldValues = new float[DimensionNum];
					e.Values.CopyTo(magneticFieldValues, 0);
					break;

                #endregion

                #region Orientation

                case SensorType.Orientation:
                    return;

				#endregion

				default: 
					return;
			}

			if ((accelerometerValues != null) && (magneticFieldValues != null))
			{
                DirectionEventCount++;
                // With the threshold of 10, the heading is computed on counts 10, 20, 30 and so
                // on; the other nine events only refresh the cached readings.
                if (DirectionEventCount % DirectionEventThrethold != 0)
                {
                    return;
                }

				var rotationMatrix = new float[MatrixNum];
				var resolvedRotationMatrix = new float[MatrixNum];
				var inclinationMatrix = new float[MatrixNum];
				var rotationValues = new float[DimensionNum];

				var result = SensorManager.GetRotationMatrix(rotationMatrix, inclinationMatrix, accelerometerValues, magneticFieldValues);
				// GetRotationMatrix returns false when the readings cannot yield a matrix, for
				// example in free fall, and no heading is raised then.
				if ((!result) || (rotationMatrix == null) || (inclinationMatrix == null))
                {
					return;
				}

                // This code maps value accoding to the screen angle.
                using(var windowManager = Application.Context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>())
                {
                    // Remaps the matrix so the azimuth follows the top of the screen in its
                    // current rotation; Rotation0 copies the matrix unchanged, so
                    // resolvedRotationMatrix is always filled before GetOrientation.
                    switch (windowManager.DefaultDisplay.Rotation)
                    {
                        case SurfaceOrientation.Rotation90:
                            SensorManager.RemapCoordinateSystem(rotationMatrix, Axis.Y, Axis.MinusX, resolvedRotationMatrix);
                            break;
                        case SurfaceOrientation.Rotation180:
                            SensorManager.RemapCoordinateSystem(rotationMatrix, Axis.MinusX, Axis.MinusY, resolvedRotationMatrix);
                            break;
                        case SurfaceOrientation.Rotation270:
                            SensorManager.RemapCoordinateSystem(rotationMatrix, Axis.MinusY, Axis.X, resolvedRotationMatrix);
                            break;
                        default:
                            rotationMatrix.CopyTo(resolvedRotationMatrix, 0);
                            break;
                    }
                }

                // azimuth
                SensorManager.GetOrientation(resolvedRotationMatrix, rotationValues);

                // Element 0 is the azimuth in radians within minus pi to pi; Floor rounds toward
                // negative infinity, so -1.0 rad gives -57.3 degrees, then -58, and the wrap below
                // makes it 302.
                int direction = (int)System.Math.Floor((float)Java.Lang.Math.ToDegrees(rotationValues[0]));

                direction %= Degree360;
                if (direction < 0)
                {
                    direction += Degree360;
                }

                // Listeners get an event only when the whole-degree heading changes, not for every
                // computed value.
                if (previousDirection != direction)
                {
                		directionSensorUpdate?.Invoke(this, new DirectionSensorEventArgs() { Direction = direction });
                    previousDirection = direction;
                }
			}
		}

		/// <summary>
		/// Converts the accurracy level.
		/// </summary>
		/// <returns>The accurracy level.</returns>
		/// <param name="beforeValue">Before value.</param>
		int ConvertAccurracyLevel(LocationAccurracy beforeValue)
        {
			int ans;
            // High and middle map to their matching priorities; any other value, including an
            // unset default, falls back to low power.
            switch (beforeValue)
            {
                case LocationAccurracy.AccurracyLevelHigh:
					ans = LocationRequest.PriorityHighAccuracy;
					break;
                case LocationAccurracy.AccurracyLevelMiddle:
					ans = LocationRequest.PriorityBalancedPowerAccuracy;
					break;
                default:
					ans = LocationRequest.PriorityLowPower;
					break;
            }

			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Verbose, "beforeValue : " + beforeValue.ToString() + "\tafterValue : " + ans.ToString());
			return ans;
        }
	}
}
