/*
 * Holds one process-wide map controller, created lazily through Instance, that passes zoom, scale,
 * camera angle, centering, overlay, style, font-size and cache requests to the map view given by
 * SetMapView. Each map operation first checks that a view is set, so calls made before SetMapView
 * or after Dispose do nothing or return false. SetMapStyle and ConvertMapDesignToMFX turn a stored
 * map design into a view style. For the time-linked design, a timer with a one-minute interval
 * re-judges day or night from the current position and swaps the style when it changes. A second
 * timer fires after five seconds and posts a message asking the map buttons to fade back in.
 */
using System;
using MapFan.Base;
using LanvaRex.Common;
using LanvaRex.Common.Message;
using MapFan.Models.LocationControl;
using MapFan.Models.RouteGuide;
using MapFan.Models.Settings;
using MapFan.Models.UserPreference;
using MapFan.Utility;
using LibMapFanSdk.Common;
using LibLanvaRexSdk.Map;
using Xamarin.Forms;
using MapFan.Resources;
using LibMapFanSdk.Map;

namespace LanvaRex.Models.Map
{
    /// <summary>
    /// 地図コントロールモデル
    /// </summary>
    internal class MFMapControlModel : MFModelBase, IDisposable
    {
        #region - Constant

        /// <summary>
        /// 最小スケール
        /// </summary>
        private const double MinScaleLevel = 5.0;

        /// <summary>
        /// 最大スケール
        /// </summary>
        private const double MaxScaleLevel = 19.0;

        /// <summary>
        /// スケール変更率（拡大）
        /// </summary>
        private const double ChangeScalePlusFactor = 1.02;

        /// <summary>
        /// スケール変更率（縮小）
        /// </summary>
        private const double ChangeScaleMinusFactor = 0.98;

        /// <summary>
        /// 鳥瞰図表示投射角度
        /// </summary>
        private const ulong BirdViewCameraAngle = 40;

        /// <summary>
        /// 地図文字サイズ拡大
        /// </summary>
        private const float FontLarge = 2.0f;

        /// <summary>
        /// 地図文字サイズ標準
        /// </summary>
        private const float FontStandard = 1.5f;

        /// <summary>
        /// 地図文字サイズ縮小
        /// </summary>
        private const float FontSmall = 1.0f;

        /// <summary>
        /// ボタンフェードインタイマー間隔時間　単位 秒
        /// </summary>
        private const double ButtonFadeInTimerInterval = 5;

        #endregion

        #region - Property

        /// <summary>
        /// インスタンスを取得する
        /// </summary>
        public static MFMapControlModel Instance
        {
            get
            {
                // The Lazy wrapper builds the single instance on first access, and the constructor
                // is private, so this property is the only way to get one.
                return instance.Value;
            }
        }

        #endregion

        #region - Public Method

        /// <summary>
        /// 地図ビューを設定する
        /// </summary>
        /// <param name="map">地図ビュー</param>
        public void SetMapView(MFXMapView map)
        {
            // The view is stored without a null or dispose check. Passing null makes every later
            // map operation a no-op until a view is set again.
            this.mapView = map;
        }

        #endregion

        #region -- Dispose

        /// <summary>
        /// リソース破棄処理
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // The finalizer only repeats Dispose(false), so suppressing it after an explicit
            // Dispose loses nothing.
            GC.SuppressFinalize(this);
        }

        #endregion

        #region - Map Control Method

        /// <summary>
        /// スケールの倍率を拡大する
        /// </summary>
        public void ChangeScaleRatePlus()
        {
            if (this.mapView != null)
            {
                // The current level is multiplied by 1.02 (10.0 becomes 10.2), and SetScaleLevel
                // then clamps the result to 5.0..19.0.
                this.SetScaleLevel(this.mapView.ScaleLevel * ChangeScalePlusFactor);
            }
        }

        /// <summary>
        /// スケールの倍率を縮小する
        /// </summary>
        public void ChangeScaleRateMinus()
        {
            if (this.mapView != null)
            {
                // The current level is multiplied by 0.98, so 10.0 becomes 9.8. At 5.0 the product
                // 4.9 is raised back to 5.0 by the clamp in SetScaleLevel.
                this.SetScaleLevel(this.mapView.ScaleLevel * ChangeScaleMinusFactor);
            }
        }

        /// <summary>
        /// スケールを設定する
        /// </summary>
        /// <param name="scaleLevel">スケール</param>
        public void SetScaleLevel(double scaleLevel)
        {
            if (this.mapView != null)
            {
                double scale = scaleLevel;

                // The level is clamped to 5.0..19.0, so 3.2 becomes 5.0, 25 becomes 19.0, and
                // values inside the range pass unchanged.
                if (scale < MinScaleLevel)
                {
                    scale = MinScaleLevel;
                }
                else if (scale > MaxScaleLevel)
                {
                    scale = MaxScaleLevel;
                }

                this.mapView.ScaleLevel = scale;
            }
        }

        /// <summary>
        /// 地図を拡大する
        /// </summary>
        public void ZoomIn()
        {
            if (this.mapView != null)
            {
                // The boolean passed to the view is true for both zoom directions in this class.
                this.mapView.ZoomIn(true);
            }
        }

        /// <summary>
        /// 地図を縮小する
        /// </summary>
        public void ZoomOut()
        {
            if (this.mapView != null)
            {
                this.mapView.ZoomOut(true);
            }
        }

        /// <summary>
        /// 鳥瞰図表示/解除
        /// </summary>
        /// <param name="isBirdView">表示/解除</param>
        public void SetBirdView(bool isBirdView)
        {
            if (this.mapView != null)
            {
                if (isBirdView)
                {
                    // The camera is tilted to 40 for bird view, and 0 restores the flat view.
                    // IsBirdView counts any nonzero angle as bird view, not only 40.
                    this.mapView.SetCameraAngle(BirdViewCameraAngle, true);
                }
                else
                {
                    this.mapView.SetCameraAngle(0, true);
                }
            }
        }

        /// <summary>
        /// 鳥瞰図表示中判定（表示している場合：true）
        /// </summary>
        /// <returns>判定結果</returns>
        public bool IsBirdView()
        {
            if (this.mapView == null)
            {
                return false;
            }

            if (this.mapView.CameraAngle != 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// ダブルタップスクロール許可/不許可
        /// </summary>
        /// <param name="isEnable">許可/不許可</param>
        public void SetDoubleTapScrollGestures(bool isEnable)
        {
            if (this.mapView != null)
            {
                this.mapView.MapUISettings.DoubleTapScrollGestures = isEnable;
            }
        }

        /// <summary>
        /// 地図フロントワイド描画設定
        /// </summary>
        /// <param name="isFrontWide">表示/解除</param>
        /// <param name="center">センター表示/解除</param>
        public void SetFrontWide(bool isFrontWide, bool center)
        {
            if (this.mapView != null)
            {
                if (isFrontWide)
                {
                    // Front-wide needs both the request and the user preference. If either is off,
                    // the center offset is reset to zero.
                    if (MFUserPreferenceModel.Instance.FlontWide)
                    {
                        // The height is truncated to an int before being multiplied by the
                        // resource factor, so a height of 600.7 is scaled as 600. The offset moves
                        // the center only vertically.
                        double offset = (int)mapView.Height * System.Convert.ToDouble(Dimensions.MapFlontWideFactor);
                        this.mapView.SetCenterOffset(new MFXScreenPoint(0, offset), center, true);
                    }
                    else
                    {
                        this.mapView.SetCenterOffset(new MFXScreenPoint(0, 0), center, true);
                    }
                }
                else
                {
                    this.mapView.SetCenterOffset(new MFXScreenPoint(0, 0), center, true);
                }
            }
        }

        /// <summary>
        /// センターマーク表示/非表示
        /// </summary>
        /// <param name="isVisible">表示/非表示</param>
        public void SetCenterMarkVisible(bool isVisible)
        {
            if (this.mapView != null)
            {
                this.mapView.MapUISettings.CenterMarkVisible = isVisible;
            }
        }

        /// <summary>
        /// 地図のセンターを移動する
        /// </summary>
        /// <param name="loccation">緯度経度</param>
        public void SetCenterLocation(MFXLocation loccation)
        {
            // A null location is ignored rather than passed to the view.
            if (this.mapView != null && loccation != null)
            {
                this.mapView.CenterLocation = loccation;
            }
        }

        /// <summary>
        /// 地図の角度を回転する
        /// </summary>
        /// <param name="angle">回転角度</param>
        public void SetMapAngle(int angle)
        {
            if (this.mapView != null)
            {
                // The integer angle goes through MFUtility.ConvertAngle before it reaches the
                // view.
                this.mapView.MapAngle = MFUtility.ConvertAngle(angle);
            }
        }

        /// <summary>
        /// 著作権の表示/非表示
        /// </summary>
        /// <param name="isVisible">表示/非表示</param>
        public void SetCopyrightVisible(bool isVisible)
        {
            if (this.mapView != null)
            {
                this.mapView.MapUISettings.CopyrightVisible = isVisible;
            }
        }
        
        /// <summary>
        /// コンパスの表示/非表示
        /// </summary>
        /// <param name="isVisible">表示/非表示</param>
        public void SetCompassVisible(bool isVisible)
        {
            if (this.mapView != null)
            {
                this.mapView.MapUISettings.CompassVisible = isVisible;
            }
        }

        /// <summary>
        /// コンパスの表示位置を移動する
        /// </summary>
        /// <param name="offset">左上から表示位置までの距離</param>
        public void SetCompassOffset(MFXScreenPoint offset)
        {
            if (this.mapView != null)
            {
                this.mapView.MapUISettings.CompassOffset = offset;
            }
        }

        /// <summary>
        /// スケールバーの表示位置を移動する
        /// </summary>
        /// <param name="offset">画面下から表示位置までの距離</param>
        public void SetScalebarOffset(MFXScreenPoint offset)
        {
            if (this.mapView != null)
            {
                this.mapView.MapUISettings.ScalebarOffset = offset;
            }
        }

        /// <summary>
        /// 地図デザイン設定
        /// </summary>
        /// <param name="mapDesign">地図デザイン</param>
        /// <param name="isGuiding">案内中フラグ</param>
        /// <returns>地図デザイン変更結果（変更有:true/変更無:false）</returns>
        public bool SetMapStyle(int mapDesign, bool isGuiding)
        {
            // 地図デザインオブザーバータイマー停止
            this.MapDesignObserverTimerStop();

            // The observer timer has already been stopped by this point, so even a call that
            // returns false ends periodic re-judging. Only the time-linked branch below restarts
            // it.
            if (this.mapView == null)
            {
                return false;
            }

            // An integer outside the MFSettingsMapDesign values returns false and leaves the style
            // unchanged.
            if (!Enum.IsDefined(typeof(MFSettingsMapDesign), mapDesign))
            {
                return false;
            }

            // The style stays null if a defined value matches none of the three cases, and the
            // check below then leaves the view untouched.
            MFXMapViewStyle? style = null;
            var design = (MFSettingsMapDesign)mapDesign;
            switch (design)
            {
                case MFSettingsMapDesign.InterlockTime:
                    double latitude = MFLocationControlModel.Instance.CurrentLatitude;
                    double longitude = MFLocationControlModel.Instance.CurrentLongitude;
                    // Day or night is judged from the current time and the location model's
                    // current coordinates. JudgeMapStyle also reads guidance state to pick the
                    // Navi or plain variant.
                    style = this.JudgeMapStyle(DateTime.Now, latitude, longitude);

                    // 地図デザインオブザーバータイマー開始
                    this.MapDesignObserverTimerStart();

                    break;
                case MFSettingsMapDesign.Noon:
                    // During guidance the Navi variant is chosen; otherwise the plain one is used.
                    style = isGuiding ? MFXMapViewStyle.NaviStandard : MFXMapViewStyle.Standard;
                    break;
                case MFSettingsMapDesign.Night:
                    style = isGuiding ? MFXMapViewStyle.NaviMidnight : MFXMapViewStyle.Midnight;
                    break;
            }
            // The method returns true only when a style was chosen and it differs from the current
            // one, so re-applying the same design is reported as no change.
            if (style.HasValue && this.mapView.MapStyle != style)
            {
                this.mapView.MapStyle = style.Value;
                return true;
            }

            return false;
        }

        /// <summary>
        /// 地図デザイン設定
        /// </summary>
        /// <param name="mapDesign">地図デザイン</param>
        /// <param name="isGuiding">案内中フラグ</param>
        public MFXMapViewStyle ConvertMapDesignToMFX(int mapDesign, bool isGuiding)
        {
            // Unlike SetMapStyle, this needs no map view and does no range check. An undefined
            // integer skips every case and yields Standard. It does not stop the observer timer,
            // yet the time-linked case still starts or restarts it.
            MFXMapViewStyle style = MFXMapViewStyle.Standard;
            var design = (MFSettingsMapDesign)mapDesign;
            switch (design)
            {
                case MFSettingsMapDesign.InterlockTime:
                    double latitude = MFLocationControlModel.Instance.CurrentLatitude;
                    double longitude = MFLocationControlModel.Instance.CurrentLongitude;
                    style = this.JudgeMapStyle(DateTime.Now, latitude, longitude);

                    // 地図デザインオブザーバータイマー開始
                    this.MapDesignObserverTimerStart();

                    break;
                case MFSettingsMapDesign.Noon:
                    style = isGuiding ? MFXMapViewStyle.NaviStandard : MFXMapViewStyle.Standard;
                    break;
                case MFSettingsMapDesign.Night:
                    style = isGuiding ? MFXMapViewStyle.NaviMidnight : MFXMapViewStyle.Midnight;
                    break;
            }

            return style;
        }

        /// <summary>
        /// 地図文字サイズ設定
        /// </summary>
        /// <param name="mapFontSize">地図文字サイズ</param>
        public void SetAnnotationZoom(int mapFontSize)
        {
            if (this.mapView != null)
            {
                // An undefined font-size value is ignored, and the current annotation zoom stays
                // as it is.
                if (!Enum.IsDefined(typeof(MFSettingsMapFontSize), mapFontSize))
                {
                    return;
                }

                // Large maps to 2.0, Middle to 1.5 and Small to 1.0 as the annotation zoom factor.
                var size = (MFSettingsMapFontSize)mapFontSize;
                switch (size)
                {
                    case MFSettingsMapFontSize.Large:
                        this.mapView.MapParams.SetAnnotationZoom(FontLarge);
                        break;
                    case MFSettingsMapFontSize.Middle:
                        this.mapView.MapParams.SetAnnotationZoom(FontStandard);
                        break;
                    case MFSettingsMapFontSize.Small:
                        this.mapView.MapParams.SetAnnotationZoom(FontSmall);
                        break;
                }
            }
        }

        /// <summary>
        /// 地図文字サイズ取得
        /// MFSettingsMapFontSize から MFXMapViewStyle へ変換用
        /// </summary>
        /// <param name="mapFontSize">地図文字サイズ</param>
        /// <returns>MFXMapViewStyleの地図文字サイズ</returns>
        public float ConvertMapFontSizeToMFX(int mapFontSize)
        {
            // The result defaults to 1.5, so an undefined value returns 1.5 instead of being
            // rejected. Unlike SetAnnotationZoom, no map view is needed.
            float convertedMapFontSize = FontStandard;
            var size = (MFSettingsMapFontSize)mapFontSize;
            switch (size)
            {
                case MFSettingsMapFontSize.Large:
                    convertedMapFontSize = FontLarge;
                    break;
                case MFSettingsMapFontSize.Middle:
                    convertedMapFontSize = FontStandard;
                    break;
                case MFSettingsMapFontSize.Small:
                    convertedMapFontSize = FontSmall;
                    break;
            }
            return convertedMapFontSize;
        }

        /// <summary>
        /// ロゴアイコン表示/非表示
        /// </summary>
        /// <param name="isEnable">表示/非表示</param>
        public void SetLogoMarkEnabled(bool isEnable)
        {
            if (this.mapView != null)
            {
                this.mapView.MapParams.SetLogoMarkEnabled(isEnable);
            }
        }

        /// <summary>
        /// オンライン地図利用/未利用
        /// </summary>
        /// <param name="isUseOnlineData">利用/未利用</param>
        public void SetUseOnlineMap(bool isUseOnlineData)
        {
            if (this.mapView != null)
            {
                this.mapView.UseOnlineMap = isUseOnlineData;
            }
        }

        /// <summary>
        /// 地図キャッシュ削除
        /// </summary>
        /// <returns>削除結果（削除済:true/未削除:false）</returns>
        public bool ClearOnlineCache()
        {
            if (mapView == null)
            {
                return false;
            }

            // The cache's own result is returned. The method also returns false when no view is
            // set.
            return mapView.Cache.ClearCacheAll();
        }

        /// <summary>
        /// 地図スタイル判定タイマー開始
        /// </summary>
        public void MapDesignObserverTimerStart()
        {
            // The first call creates the timer. Later calls stop and start the existing timer
            // instead of creating another, so only one observer exists at a time.
            if (this.mapDesignObserverTimer == null)
            {
                this.mapDesignObserverTimer = new MFDeviceTimer(TimeSpan.FromMinutes(1), () =>
                {
                    // UIスレッドから呼び出すわけではないので、Deviceクラス使わないように
                    // null の場合は地図は無いものとして処理しない
                    if (this.mapView != null)
                    {
                        // On each tick the style is judged again from the current time and
                        // position, and the view is left alone when the style has not changed.
                        double latitude = MFLocationControlModel.Instance.CurrentLatitude;
                        double longitude = MFLocationControlModel.Instance.CurrentLongitude;
                        MFXMapViewStyle style = this.JudgeMapStyle(DateTime.Now, latitude, longitude);

                        if (this.mapView.MapStyle != style)
                        {
                            // スタイルが違う場合は切り替えフラグをキャッシュ画面を使用しないように変更する
                            this.mapView.Cache.CacheEnabled = false;
                            this.mapView.MapStyle = style;

                            // 案内中モードの場合は文字サイズは実行されないので、戻す
                            if (!MFGuideModel.GetInstance().IsGuiding)
                            {
                                this.SetAnnotationZoom(MFUserPreferenceModel.Instance.MapFontSize);
                                this.SetLogoMarkEnabled(MFUserPreferenceModel.Instance.LogoIcon);
                            }
                            // The redraw with the new style runs whether or not guidance is
                            // active.
                            this.mapView.Refresh(true);
                        }
                    }
                });

                this.mapDesignObserverTimer.Start();
            }
            else
            {
                this.mapDesignObserverTimer.Stop();
                this.mapDesignObserverTimer.Start();
            }
        }

        /// <summary>
        /// 地図スタイル判定タイマー停止
        /// </summary>
        public void MapDesignObserverTimerStop()
        {
            // Clearing the field lets the next MapDesignObserverTimerStart create a new timer.
            // With no timer present, this method does nothing.
            if (this.mapDesignObserverTimer != null)
            {
                this.mapDesignObserverTimer.Stop();
                this.mapDesignObserverTimer = null;
            }
        }

        /// <summary>
        /// ボタン表示用タイマー開始
        /// </summary>
        public void ButtonFadeInTimerStart()
        {
            if (this.buttonFadeInTimer == null)
            {
                // The timer fires after five seconds. Calling this again before it fires stops and
                // starts the same timer rather than creating a second one.
                this.buttonFadeInTimer = new MFDeviceTimer(TimeSpan.FromSeconds(ButtonFadeInTimerInterval), () =>
                {
                    // UIスレッドから呼び出すわけではないので、Deviceクラス使わないように
                    this.buttonFadeInTimer.Stop();
                    // The callback stops and drops its own timer before sending, so it acts once
                    // and the next start builds a new timer.
                    this.buttonFadeInTimer = null;
                    // FadeToButtonOnMap is posted with Parameter true, using the message name as
                    // the MessagingCenter key. Subscribers decide what the buttons do.
                    MessagingCenter.Send(new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap, Parameter = true }, MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap.ToString());
                });
                this.buttonFadeInTimer.Start();
            }
            else
            {
                this.buttonFadeInTimer.Stop();
                this.buttonFadeInTimer.Start();
            }
        }

        #endregion

        #region - Protected Method

        /// <summary>
        /// リソース破棄処理
        /// </summary>
        /// <param name="isDisposing">IDisposableとして破棄化</param>
        protected virtual void Dispose(bool isDisposing)
        {
            // This runs only once. Dropping the view turns every map operation into a no-op, and
            // both timers are stopped and cleared. isDisposing is not read, so the finalizer path
            // does the same work.
            if (!this.disposed)
            {
                this.mapView = null;
                this.MapDesignObserverTimerStop();
                if (this.buttonFadeInTimer != null)
                {
                    this.buttonFadeInTimer.Stop();
                    this.buttonFadeInTimer = null;
                }
                this.disposed = true;
            }
        }

        #endregion

        #region - Private Method

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private MFMapControlModel()
        {
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~MFMapControlModel()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// 地図スタイル判断
        /// </summary>
        /// <param name="dateTime">日時</param>
        /// <param name="latitude">緯度</param>
        /// <param name="longitude">経度</param>
        /// <returns>地図スタイル</returns>
        private MFXMapViewStyle JudgeMapStyle(DateTime dateTime, double latitude, double longitude)
        {
            // Only a Noon judgement gives a day style; any other result gives a midnight style.
            // Guidance state is read on each call, so a tick after guidance starts or ends picks
            // the matching variant.
            MFSettingsMapDesign idm = MFUtility.JudgeMapDesignSettings(dateTime, latitude, longitude);
            if (idm == MFSettingsMapDesign.Noon)
            {
                return MFGuideModel.GetInstance().IsGuiding
                           ? MFXMapViewStyle.NaviStandard
                           : MFXMapViewStyle.Standard;
            }
            return MFGuideModel.GetInstance().IsGuiding
                           ? MFXMapViewStyle.NaviMidnight
                           : MFXMapViewStyle.Midnight;
        }

        #endregion

        #region - Member Valuable

        /// <summary>
        /// インスタンス
        /// </summary>
        private static Lazy<MFMapControlModel> instance = new Lazy<MFMapControlModel>(() =>
        {
            // Lazy built with only a factory uses its default thread-safe mode, so concurrent
            // first accesses still create a single instance.
            return new MFMapControlModel();
        });

        /// <summary>
        /// 地図ビュー
        /// </summary>
        private MFXMapView mapView;

        /// <summary>
        /// リソース破棄フラグ
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// 地図スタイル判定周期タイマー
        /// </summary>
        private MFDeviceTimer mapDesignObserverTimer;

        /// <summary>
        /// ボタンフェードインタイマー
        /// </summary>
        private MFDeviceTimer buttonFadeInTimer;

        #endregion
    }
}
