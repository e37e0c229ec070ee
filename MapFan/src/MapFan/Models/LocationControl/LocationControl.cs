/*
 * Turns raw device location, heading and motion updates into the position and heading that the app
 * shows, through one shared instance. Updates from locationManager, or synthesized demo positions
 * in demo mode, are stored in osLocation, osAngle and osAccuracy and passed on to the matching
 * engine. The engine's results come back through ReceivedMatchingResult, which chooses the matched
 * point or the stored device point and raises locationReceived and directionSensorReceived.
 * InitMatching must run before Start for positions to reach subscribers, because locationReceived
 * is raised only from matching results. Error callbacks are relayed as their own events and are
 * muted in demo mode.
 */
using System;
using System.Threading.Tasks;

using LibLocation;
using MapFan.DependencyServices;

using Xamarin.Forms;
using Xamarin.Forms.Internals;

using MapFan.Common;
using MapFan.Models.UserPreference;
using MapFan.Resources;

using LibMapFanSdk;
using LibMapFanSdk.Common;
using LibMapFanSdk.RouteGuide;
using LibMapFanSdk.RouteSearch;
using LanvaRex.Common;

namespace MapFan.Models.LocationControl {

    /// <summary>
    /// 画面位置情報取得イベント
    /// </summary>
    /// <param name="sender">送信元</param>
    /// <param name="data">イベントデータ</param>
    public delegate void LocationEventHandler(object sender, LocationEventArgs data);

    /// <summary>
    /// 画面方位取得イベント
    /// </summary>
    /// <param name="sender">送信元</param>
    /// <param name="data">イベントデータ</param>
    public delegate void directionSensorEventHandler(object sender, DirectionSensorEventArgs data);

    /// <summary>
    /// ロケーションエラーイベント
    /// </summary>
    /// <param name="cause">ロケーションの取得失敗原因</param>
    public delegate void NotAvailableLocationEventHandler(int cause);

    /// <summary>
    /// Google Play Serviceのロケーションクライアント処理で
    /// エラーが発生した場合に呼ばれるイベント
    /// </summary>
    public delegate void GooglePlayServiceLocationConnectionSuspendedEventHandler(int cause);

    /// <summary>
    /// Google Play Serviceが有効でないエラーが発生した時に呼ばれるイベント
    /// </summary>
    public delegate void GooglePlayServiceDisableEventHandler(int resultCode);

    /// <summary>
    /// オンラインマッチング失敗時に呼ばれるイベント
    /// </summary>
    public delegate void OnlineMatchingErrorEventHandler(MFXMatchingLocation.OnlineCacheStatus onlineCacheStatus);

    /// <summary>
    /// 位置情報取得モデル
    /// </summary>
    internal class MFLocationControlModel {
        /// <summary>
        ///  シングルトン：LocationControlModelのインスタンス保持
        /// </summary>
        private static Lazy<MFLocationControlModel> instance =
            new Lazy<MFLocationControlModel>(() => new MFLocationControlModel());

        /// <summary>
        /// シングルトンインスタンス
        /// </summary>
        public static MFLocationControlModel Instance
        {
            get
            {
                return instance.Value;
            }
        }

        /// <summary>
        /// ロケーション情報受信イベント
        /// </summary>
        public event LocationEventHandler locationReceived;

        /// <summary>
        /// 方向センサー更新イベント
        /// </summary>
        public event directionSensorEventHandler directionSensorReceived;

        /// <summary>
        /// 位置情報取得不可能エラーイベント
        /// </summary>
        public event NotAvailableLocationEventHandler notAvailableLocationReceived;

        /// <summary>
        /// Google Play Service位置情報取得エラーイベント
        /// </summary>
        public event GooglePlayServiceLocationConnectionSuspendedEventHandler googlePlayServiceLocationConnectionSuspendedReceived;

        /// <summary>
        /// Google Play Serviceが無効であるエラーイベント
        /// </summary>
        public event GooglePlayServiceDisableEventHandler googlePlayServiceDisableReceived;

        /// <summary>
        /// オンラインマッチング通信エラーイベント
        /// </summary>
        public event OnlineMatchingErrorEventHandler onlineMatchingErrorReceived;

        /// <summary>
        /// Heading sentinel used for osAngle and CurrentAngle until a real direction arrives.
        /// </summary>
        private const int InvalidAngleValue = -1;
        /// <summary>
        /// Owns the platform location source; Start and Stop attach and detach this class's
        /// handlers on it.
        /// </summary>
        private MFLocationManager locationManager = new MFLocationManager();

        private const int InvalidLocationFailCauseValue = -1;
        /// <summary>
        /// Used only when deferred updates are unusable, where each OS fix is rebuilt with this
        /// speed and DummyAccuracyValue.
        /// </summary>
        private const int DummySpeedValue = 5;
        private const int DummyAccuracyValue = 29;
        /// <summary>
        /// Guards Start against running twice; ReceivedMatchingResult also drops results while it
        /// is false.
        /// </summary>
        private bool locationStarting = false;

        /// <summary>
        /// Stays null until InitMatching succeeds, and every method that uses it checks for null
        /// first.
        /// </summary>
        private MFXMatching matching;

        private bool isOnline = false;
        private bool fixEquiment = false;
        private bool isDemoMode = false;

        /// <summary>
        /// ルート探索結果データを保持する
        /// </summary>
        private MFXRouteResult routeResult;

        /// <summary>
        /// Last heading from the direction sensor, or from demo mode. When matching is not used, it
        /// supplies the shown angle.
        /// </summary>
        private int osAngle = InvalidAngleValue;

        /// <summary>
        /// Last native location from the platform or from demo mode. It is kept as an untyped
        /// object and is read through MFXNativeLocationObject.
        /// </summary>
        private object osLocation;
        private double osAccuracy = 0;

        /// <summary>
        /// Ensures onlineMatchingErrorReceived fires once per run of failing results, not once per
        /// result.
        /// </summary>
        private bool isOnlineMatchingError = false;

        /// <summary>
        /// Last cause from notAvailableLocation. It is reset to -1 on Start and is read by
        /// IsPermittedLocationSetting.
        /// </summary>
        private int LocationFailCause = InvalidLocationFailCauseValue;

        /// <summary>
        /// Baseline Play Service status value, refreshed on construction, Start and Stop.
        /// CheckGooglePlayServiceEnable compares the live value against it.
        /// </summary>
        private int GooglePlayServiceErrorCode = 0;

        /// <summary>
        /// True when the last matching result fell back to the device location, so sensor headings
        /// go straight to subscribers.
        /// </summary>
        private bool useOsDirectionData = false;

        /// <summary>
        /// Unknown until Start queries it. Only Uselessness triggers the rebuild with dummy speed
        /// and accuracy in OnReceivedUpdateLocation.
        /// </summary>
        private LibLocation.ComponentUsefulStatus isDeferredLocationUpdates = ComponentUsefulStatus.Unknown;

        /// <summary>
        /// Seeded from the last saved map center, so readers get a position before any fix arrives.
        /// </summary>
        public double CurrentLatitude { get; private set; } = MFUserPreferenceModel.Instance.LatestCenterLatitude;
        public double CurrentLongitude { get; private set; } = MFUserPreferenceModel.Instance.LatestCenterLongitude;
        /// <summary>
        /// Reads -1 until the first matching result or a forwarded sensor heading sets it.
        /// </summary>
        public int CurrentAngle { get; private set; } = InvalidAngleValue;

        /// <summary>
        /// 位置情報機能設定画面への移動確認ダイアログを表示
        /// </summary>
        public async Task<bool> CheckLocationSettingEnable()
        {
            //
            // 端末の位置情報機能が無効になっている場合
            //
            bool bRet = true;
            // Three outcomes are possible. If location is off, a platform-specific dialog is shown
            // and the result is false. On Android, the awaited location-mode check runs and the
            // result is true. Otherwise the iOS permission check may show a dialog and return
            // false.
            if (!IsEnableLocation())
            {
                //
                // 位置情報機能設定の案内ダイアログ表示
                //
                string message = Device.OnPlatform(MapFan.Resources.Strings.LocationEnableSettingMessageiOS,MapFan.Resources.Strings.LocationEnableSettingMessageAndroid , null);

                // The dialog's only button closes it. The return value does not wait for the user
                // to respond.
                MFISimpleAlertDialog alertDialog = DependencyService.Get<MFISimpleAlertDialog>();
                MFDialogParameter param = new MFDialogParameter
                {
                    Title = "",
                    Message = message,
                    PositiveButtonTitle = MapFan.Resources.Strings.CommonPartsOK,
                    PositiveEvent = () =>
                    {
                        alertDialog.Dismiss();
                    }
                };
                alertDialog.Show(param);
                bRet = false;
            }
            else if (Device.OS == TargetPlatform.Android)
            {
                //
                // 端末の設定が高精度（GPSとモバイルネットワーク/Wi-Fiを使用）になっていない場合制限の解除を行う
                //
                await DependencyService.Get<MFILocationSettingControl>().CheckLocationModeSetting(locationManager);
            }
            else if (!IsPermittedLocationSetting())
            {
                //
                // アプリの位置情報設定が未許可の場合
                //
                MFISimpleAlertDialog alertDialog = DependencyService.Get<MFISimpleAlertDialog>();
                MFDialogParameter param = new MFDialogParameter
                {
                    Title = "",
                    Message = Strings.LocationEnableSettingMessageiOS,
                    PositiveButtonTitle = Strings.CommonPartsOK,
                    PositiveEvent = () =>
                    {
                        alertDialog.Dismiss();
                    }
                };
                alertDialog.Show(param);
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// GooglePlayServiceが最新の状態かを確認する
        /// </summary>
        public bool CheckGooglePlayServiceEnable()
        {
            // Returns false and raises googlePlayServiceDisableReceived, passing the stored code
            // rather than the live one, when the live value differs from the baseline.
            var locationSettingControl = DependencyService.Get<MFILocationSettingControl>();

            if (this.GooglePlayServiceErrorCode != locationSettingControl.GetGooglePlayServiceEnableValue())
            {
                if (googlePlayServiceDisableReceived != null)
                {
                    googlePlayServiceDisableReceived(this.GooglePlayServiceErrorCode);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// 位置情報取得開始
        /// </summary>
        public bool Start()
        {
            // A second call while running reports success without registering again.
            if (locationStarting) return true;

            // Only Uselessness aborts. An Unknown status still lets location start.
            if (locationManager.IsEnableLocation() == LibLocation.ComponentUsefulStatus.Uselessness)
            {
                //
                // 位置情報取得が無効状態なら処理を抜ける
                //
                return false;
            }

            // イベント登録の重複を防ぐためにいったん解除しておく
            locationManager.locationUpdate -= this.OnReceivedUpdateLocation;
            // Each handler is detached before it is attached. Removing a handler that is not
            // attached does nothing, so repeated Start/Stop cycles never stack duplicate
            // callbacks.
            locationManager.directionSensorUpdate -= this.OnReceivedUpdateDirectionSensor;
            locationManager.motionSensorUpdate -= this.OnReceivedUpdateMotionSensor;
            locationManager.notAvailableLocation -= this.OnReceivedNotAvailableLocation;
            locationManager.googlePlayServiceLocationConnectionSuspended -= this.OnReceivedSuspendedGooglePlayServiceLocationConnection;
            locationManager.googlePlayServiceDisable -= this.OnReceivedDisableGooglePlayService;

            // イベント登録
            locationManager.locationUpdate += this.OnReceivedUpdateLocation;
            locationManager.directionSensorUpdate += this.OnReceivedUpdateDirectionSensor;
            locationManager.motionSensorUpdate += this.OnReceivedUpdateMotionSensor;
            locationManager.notAvailableLocation += this.OnReceivedNotAvailableLocation;
            locationManager.googlePlayServiceLocationConnectionSuspended += this.OnReceivedSuspendedGooglePlayServiceLocationConnection;
            locationManager.googlePlayServiceDisable += this.OnReceivedDisableGooglePlayService;

            // Queried on every Start, since OnReceivedUpdateLocation uses it to decide whether
            // incoming fixes need rebuilding.
            this.isDeferredLocationUpdates = locationManager.IsEnableDeferredLocationUpdates();

            // Clears the cause left over from a previous run so the iOS permission check reflects
            // only the new one.
            this.LocationFailCause = InvalidLocationFailCauseValue;

            this.locationStarting = true;

            #region イベント登録後 Updateが来る前にマッチング処理を行いたいのでここに追加

            // Taken after the handlers are attached and before updates begin, so later checks
            // compare against the status at start time.
            this.GooglePlayServiceErrorCode = DependencyService.Get<MFILocationSettingControl>().GetGooglePlayServiceEnableValue();

            //  位置情報取得開始時は、ロケーション更新間隔を高精度に設定しておく
            locationManager.AccurracySetting = LibLocation.LocationAccurracy.AccurracyLevelHigh;

            #endregion

            // The high-accuracy level is set just before this call so the first updates use it.
            locationManager.Start();

            return true;
        }

        /// <summary>
        /// When matching exists, also pushes the flag to the engine. Going offline clears the error
        /// latch, so only a new failure while online raises another report.
        /// </summary>
        public void SetIsOnline(bool value)
        {
            isOnline = value;
            if(matching != null)
            {
                matching.SetIsOnline(value);

                // オフラインになった場合に一度だけエラーと表示、次からはエラーとみなさない様にする
                if (!isOnline)
                {
                    isOnlineMatchingError = false;
                }
            }
        }

        /// <summary>
        /// 位置情報取得終了
        /// </summary>
        public void Stop()
        {
            // Does nothing unless running. The flag is cleared first so any matching result
            // arriving during teardown is ignored.
            if (locationStarting)
            {
                locationStarting = false;

                // Refreshes the baseline so CheckGooglePlayServiceEnable compares against the
                // status at stop time.
                this.GooglePlayServiceErrorCode = DependencyService.Get<MFILocationSettingControl>().GetGooglePlayServiceEnableValue();

                // 受信イベント解除
                locationManager.locationUpdate -= this.OnReceivedUpdateLocation;
                locationManager.directionSensorUpdate -= this.OnReceivedUpdateDirectionSensor;
                locationManager.motionSensorUpdate -= this.OnReceivedUpdateMotionSensor;
                locationManager.notAvailableLocation -= this.OnReceivedNotAvailableLocation;
                locationManager.googlePlayServiceLocationConnectionSuspended -= this.OnReceivedSuspendedGooglePlayServiceLocationConnection;
                locationManager.googlePlayServiceDisable -= this.OnReceivedDisableGooglePlayService;

                locationManager.Stop();
            }
        }

        /// <summary>
        /// 受信データをマッチング結果に置き換えるフラグを設定する
        /// </summary>
        public void SetFixEquipment(bool value)
        {
            // The value is stored even if matching does not exist yet, and InitMatching applies it
            // later.
            this.fixEquiment = value;
            if(matching != null)
            {
                matching.ChangeFixEquipment(fixEquiment);
            }
        }

        /// <summary>
        /// マッチング処理初期化
        /// </summary>
        public void InitMatching()
        {
            // If a device fix was already received, it seeds the engine's initial location.
            // Calling this after Start therefore gives the engine a starting point.
            var param = new MFXMatchingParameter();

            if (osLocation != null)
            {
                var nativeLocation = new MFXNativeLocationObject(osLocation);
                param.setInitialLocation(nativeLocation.Location);
            }

            // The engine is created with the current online flag. If it returns null, no results
            // will ever reach subscribers.
            this.matching = MFXMatching.InitMatching(this.isOnline, param);

            if (matching == null) return;

            matching.ChangeFixEquipment(this.fixEquiment);
            // Results from the engine enter ReceivedMatchingResult here. This is the only path
            // that raises locationReceived.
            matching.matchingNotify += data => ReceivedMatchingResult(data);
        }

        /// <summary>
        /// ルートマッチング処理開始
        /// </summary>
        public void StartRouteMatching()
        {
            if (matching != null)
            {
                // Demo mode starts only when matching exists and the preference is on. It uses the
                // route from SetRouteSearchResult, and MFDemoLocationControl ignores a null route.
                matching.StartRouteMatching();

                if (MFUserPreferenceModel.Instance.EnableDemoLocation)
                {
                    this.isDemoMode = true;
                    MFDemoLocationControl.Instance.Start(this.routeResult);
                }
            }
        }

        /// <summary>
        /// ルートマッチング処理終了
        /// </summary>
        public void FinishRouteMatching()
        {
            if (matching != null)
            {
                matching.FinishRouteMatching();

                // Leaves demo mode only when the preference is on. If the preference changed
                // during guidance, isDemoMode keeps its value.
                if (MFUserPreferenceModel.Instance.EnableDemoLocation)
                {
                    this.isDemoMode = false;
                    MFDemoLocationControl.Instance.Stop();
                }
            }
        }

        /// <summary>
        /// ルート探索結果を設定する
        /// </summary>
        /// <param name="routeResult">ルート探索結果</param>
        public void SetRouteSearchResult(MFXRouteResult routeResult)
        {
            // Stored for the next StartRouteMatching call, which passes it to the demo generator.
            this.routeResult = routeResult;
        }

        /// <summary>
        /// 位置情報が有効かを判定する
        /// </summary>
        public bool IsEnableLocation()
        {
            bool bRet = false;

            // Only Usefulness counts as enabled. Unknown and Uselessness both return false.
            if(locationManager.IsEnableLocation() == LibLocation.ComponentUsefulStatus.Usefulness)
            {
                bRet = true;
            }

            return bRet;
        }

        /// <summary>
        /// 位置情報機能の権限設定が有効かを判定する
        /// </summary>
        public bool IsPermittedLocationSetting()
        {
            bool bRet = true;

            // Every platform except iOS is treated as permitted without any query.
            if (Device.OS != TargetPlatform.iOS)
            {
                return bRet;
            }

            var locationSettingControl = DependencyService.Get<MFILocationSettingControl>();

            // Decides from LocationFailCause, so a denial is seen only after notAvailableLocation
            // has reported it.
            bool useApps = locationSettingControl.CheckLocationDeniedSettingFail(LocationFailCause);

            if (useApps)
            {
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// ロケーションマネージャデストラクタ
        /// </summary>
        ~MFLocationControlModel()
        {
            // Releases the matching engine before stopping the location source.
            if (matching != null)
            {
                matching.DestroyInstance();
                matching = null;
            }

            if (locationManager != null)
            {
                locationManager.Stop();
            }
        }

        private MFLocationControlModel()
        {
            var locationSettingControl = DependencyService.Get<MFILocationSettingControl>();

            // Sets the first baseline before any Start call.
            this.GooglePlayServiceErrorCode = locationSettingControl.GetGooglePlayServiceEnableValue();
        }

        #region "Location Event"

        /// <summary>
        /// In demo mode the OS fix is discarded, and each OS update instead advances the demo route
        /// by one step. Demo positions therefore move at the rate the platform delivers updates.
        /// </summary>
        private void OnReceivedUpdateLocation(object sender, object data)
        {
            if (!isDemoMode)
            {
                if (isDeferredLocationUpdates == LibLocation.ComponentUsefulStatus.Uselessness)
                {
                    // Keeps only the coordinates of the OS fix. The heading is replaced with
                    // osAngle, and speed and accuracy with the dummy values, before the fix is
                    // passed on.
                    var nativeLocation = new MFXNativeLocationObject(data);

                    nativeLocation = new MFXNativeLocationObject(
                        nativeLocation.Location,
                        osAngle,
                        DummySpeedValue,
                        DummyAccuracyValue);

                    this.ReceivedLocationUpdate(nativeLocation.NativeObject);
                }
                else
                {
                    this.ReceivedLocationUpdate(data);
                }
            }
            else
            {
                // A null demo position, for example before the demo has started, leaves the stored
                // location unchanged.
                object locationData = MFDemoLocationControl.Instance.GetCurrentDemoPosition();
                if (locationData != null)
                {
                    this.ReceivedLocationUpdate(locationData);
                }
            }
        }

        private void OnReceivedUpdateDirectionSensor(object sender, object data)
        {
            if (!isDemoMode)
            {
                // Data of any other type is silently dropped.
                var directionSensorEventArgs = data as LibLocation.DirectionSensorEventArgs;

                if (directionSensorEventArgs != null)
                {
                    this.ReceivedDirectionSensorUpdate(directionSensorEventArgs);
                }
            }
            else
            {
                // In demo mode the heading comes from the last demo segment instead of the sensor.
                var directionSensorEventArgs = new LibLocation.DirectionSensorEventArgs();
                directionSensorEventArgs.Direction = MFDemoLocationControl.Instance.demoAngle;
                this.ReceivedDirectionSensorUpdate(directionSensorEventArgs);
            }
        }

        private void OnReceivedUpdateMotionSensor(object sender, object data)
        {
            // Motion data is not forwarded to matching during demo mode.
            if (!isDemoMode)
            {
                this.ReceivedMotionSensorUpdate(data);
            }
        }

        private void OnReceivedNotAvailableLocation(int cause)
        {
            if (!isDemoMode)
            {
                // The cause is recorded for IsPermittedLocationSetting before subscribers are
                // told.
                LocationFailCause = cause;

                if (this.notAvailableLocationReceived != null)
                {
                    this.notAvailableLocationReceived(cause);
                }
            }
        }

        private void OnReceivedSuspendedGooglePlayServiceLocationConnection(LibLocation.ConnectionSuspendedCause cause)
        {
            if (!isDemoMode)
            {
                if (this.googlePlayServiceLocationConnectionSuspendedReceived != null)
                {
                    this.googlePlayServiceLocationConnectionSuspendedReceived((int)cause);
                }
            }
        }

        private void OnReceivedDisableGooglePlayService(int resultCode)
        {
            // The code is stored even in demo mode, so the next CheckGooglePlayServiceEnable
            // reflects it. Only the event is muted.
            this.GooglePlayServiceErrorCode = resultCode;

            if (!isDemoMode)
            {
                if (this.googlePlayServiceDisableReceived != null)
                {
                    this.googlePlayServiceDisableReceived(resultCode);
                }
            }
        }

        #endregion

        /// <summary>
        /// マッチング結果受信コールバック
        /// </summary>
        /// <param name="matchingLocation">マッチング結果</param>
        private void ReceivedMatchingResult(MFXMatchingLocation matchingLocation)
        {
            // Results that arrive after Stop, or while no engine exists, are discarded.
            if (matching == null) return;
            if (locationStarting == false) return;

            if (matchingLocation != null)
            {
                // A failing status raises the error event only on the first failure. Any passing
                // result clears the latch.
                if (!this.CheckOnlineMatchingStatus(matchingLocation))
                {
                    if (!this.isOnlineMatchingError)
                    {
                        this.isOnlineMatchingError = true;

                        if (onlineMatchingErrorReceived != null)
                        {
                            this.onlineMatchingErrorReceived(matchingLocation.GetOnlineCacheStatus());
                        }
                    }
                }
                else
                {
                    this.isOnlineMatchingError = false;
                }

                MFXLocation location = null;

                int angle = InvalidAngleValue;

                // Matched coordinates and angle are used only when CheckUseMatchingResult accepts
                // them. Otherwise the raw device location and the sensor heading are used, and
                // useOsDirectionData lets later sensor updates flow directly.
                if (CheckUseMatchingResult(matchingLocation))
                {
                    // マッチング結果が取得できた場合
                    location = matchingLocation.GetLocation();
                    angle = matchingLocation.GetAngle();
                    useOsDirectionData = false;
                }
                else
                {
                    //  マッチング処理が失敗している場合は、OS位置情報を利用する
                    if (osLocation == null)
                    {
                        // Until a device fix has been stored, a rejected result produces no event
                        // at all.
                        return;
                    }

                    var nativeLocaion = new MFXNativeLocationObject(osLocation);
                    location = nativeLocaion.Location;
                    angle = osAngle;
                    useOsDirectionData = true;
                }

                // Can be -1 if the fallback path runs before any direction reading has arrived.
                this.CurrentAngle = angle;

                // CurrentLatitude and CurrentLongitude are updated only when someone is
                // subscribed. Accuracy always comes from the last device fix, even for matched
                // points.
                if (locationReceived != null)
                {
                    this.CurrentLatitude = location.Latitude;
                    this.CurrentLongitude = location.Longitude;
                    this.locationReceived(this, new LocationEventArgs {
                        Latitude = this.CurrentLatitude,
                        Longitude = this.CurrentLongitude,
                        Accuracy = this.osAccuracy
                    });
                }

                // In fallback mode the heading is not sent here, because
                // ReceivedDirectionSensorUpdate forwards each sensor reading instead.
                if (!useOsDirectionData && directionSensorReceived != null)
                {
                    this.directionSensorReceived(this, new DirectionSensorEventArgs { Direction = angle });
                }
            }
        }

        /// <summary>
        /// オンライン接続しているのにマッチング通信エラーが発生したかを判定する
        /// </summary>
        /// <param name="matchingLocation">マッチング結果</param>
        /// <returns></returns>
        private bool CheckOnlineMatchingStatus(MFXMatchingLocation matchingLocation)
        {
            // Returns false only when all three conditions hold: online, a cache status other than
            // None, and OffRoad. For example, an offline OffRoad result counts as fine.
            if (this.isOnline &&
                matchingLocation.GetOnlineCacheStatus() != MFXMatchingLocation.OnlineCacheStatus.None &&
                matchingLocation.GetMatchingStatus() == MFXMatchingLocation.MatchingStatus.OffRoad
                )
            {
                return false;
            }

            return true;
        }

        private void ReceivedLocationUpdate(object data)
        {
            // Every location, real or demo, passes through here. It is stored as the fallback
            // point and its accuracy is kept for the events.
            osLocation = data;

            var nativeLocation = new MFXNativeLocationObject(osLocation);
            osAccuracy = nativeLocation.Acccuracy;

            // Feeding the engine leads to a later matchingNotify callback, which is what produces
            // the outgoing position event.
            if (matching != null) matching.ChangeLocation(osLocation);
        }

        private void ReceivedDirectionSensorUpdate(LibLocation.DirectionSensorEventArgs data)
        {
            // The heading is always stored, but it goes to subscribers only while the last result
            // fell back to the device location.
            osAngle = data.Direction;

            if (useOsDirectionData)
            {
                this.CurrentAngle = osAngle;

                if (directionSensorReceived != null)
                {
                    this.directionSensorReceived(this, new DirectionSensorEventArgs { Direction = osAngle });
                }
            }
        }

        private void ReceivedMotionSensorUpdate(object data)
        {
            // Without an engine, motion data is dropped.
            if (matching != null) matching.SetSensorData(data);
        }

        private bool StartGuide()
        {
            // Wraps the shared guide instance; the return value is passed through unchanged.
            return MFXGuide.GetInstance().StartGuide();
        }

        private void FinishGuide()
        {
            MFXGuide.GetInstance().FinishGuide();
        }

        /// <summary>
        /// マッチング結果のロケーションを使用するかを判定する
        /// </summary>
        /// <param name="location">マッチング結果</param>
        /// <returns>true:マッチング結果使用 false:マッチング結果不使用</returns>
        private bool CheckUseMatchingResult(MFXMatchingLocation location)
        {
            bool result = false;

            // Demo positions already lie on the route, so they are always accepted.
            if (this.isDemoMode)
            {
                return true;
            }

            // Outside active guidance, matched results are never used and the device location is
            // shown.
            if (MapFan.Models.RouteGuide.MFGuideModel.GetInstance().IsGuiding == false)
            {
                return result;
            }

            MFXMatchingLocation.MatchingStatus matchingStatus = location.GetMatchingStatus();
            MFXMatchingLocation.PositioningStatus positioningStatus = location.GetPositioningStatus();

            // A guided route with an Unknown tag also falls back to the device location.
            if (MapFan.Models.RouteGuide.MFGuideModel.GetInstance().NavigationTarget.RouteTag == RouteSearch.MFRouteSearchModel.MFRouteSearchRouteType.Unknown)
            {
                return result;
            }

            // Walking routes need both OnRoute and UsedLocation. Every other route type needs only
            // UsedLocation, whatever the matching status.
            if(MapFan.Models.RouteGuide.MFGuideModel.GetInstance().NavigationTarget.RouteTag == RouteSearch.MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag)
            {
                // 徒歩ルートの場合は比較的マップマッチングが失敗しやすい為、
                // GPSまたはセンサ併用位置決定でなければマッチング結果を捨てる
                if(MFXMatchingLocation.MatchingStatus.OnRoute == matchingStatus &&
                    MFXMatchingLocation.PositioningStatus.UsedLocation == positioningStatus)
                {
                    result = true;
                }
            }
            else
            {
                // その他のルートの場合はGPSまたはセンサ併用位置決定以外ならマッチング結果を捨てる
                if (MFXMatchingLocation.PositioningStatus.UsedLocation == positioningStatus)
                {
                    result = true;
                }
            }

            return result;
        }
    }

    /// <summary>
    /// 位置情報イベント引数
    /// </summary>
    public class LocationEventArgs : EventArgs
    {
        /// <summary>
        /// Filled by ReceivedMatchingResult with the chosen coordinates and the last device
        /// accuracy.
        /// </summary>
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        public double Accuracy { get; set; }
    }
}
