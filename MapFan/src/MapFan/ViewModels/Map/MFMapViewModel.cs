/*
 * Runs the map page: it keeps a flag set in Status that combines orientation, trace mode and
 * zoom-button visibility, and every real change to Status re-lays out the compass, scalebar and
 * search-result list. The constructor builds the commands, restores the trace mode and resets the
 * dialogs; Initialize then attaches location updates and message subscriptions, and SetMapView
 * hands the view to the shared control and geometry models and hooks its events. When the view
 * first finishes loading, the map is initialized and the route-search, guide and bookmark parts
 * are wired up. Any pending URL-scheme actions also run at that point. Pause, resume and Dispose
 * attach or detach location updates and shared resources in step with the app lifecycle.
 */
using System;
using System.Threading;
using System.Windows.Input;
using LibBizLanvaRexIdAuthenticationApi;
using LibBizInAppBilling;
using LibBizTallyUsage;
using LibHttp;
using LibLocation;
using LibLog;
using LibMapFanSdk.Common;
using LibMapFanSdk.Map;
using MapFan.Base;
using MapFan.Common;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using MapFan.DependencyServices;
using MapFan.Models.Billing;
using MapFan.Models.DataManager;
using MapFan.Models.LocationControl;
using MapFan.Models.Map;
using MapFan.Models.RouteGuide;
using MapFan.Models.RouteSearch;
using MapFan.Models.Settings;
using MapFan.Models.SpotInfo;
using MapFan.Models.TallyUsage;
using MapFan.Models.UserPreference;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.ViewModels.RouteGuide;
using MapFan.ViewModels.RouteSearch;
using MapFan.ViewModels.SpotInfo;
using Xamarin.Forms;
using LanvaRex.Models.Map;
using LanvaRex.ViewModels.Map;

namespace MapFan.ViewModels.Map
{
    /// <summary>ViewModel for MFMapPage.</summary>
    internal partial class MFMapViewModel : MFViewModelBase, IDisposable
    {
        /// <summary>Map status(Normal).</summary>
        public const MFMapStatus NormalStatus = MFMapStatus.None;

        private string notificationMessage = string.Empty;
        private MFXMapView mapView = null;
        /// <summary>
        /// Read from the user preference when the view model is built, then refreshed and pushed to
        /// the map control in InitializeMap(false) when the settings are reloaded.
        /// </summary>
        private int currentAnnotationZoom = MFUserPreferenceModel.Instance.MapFontSize;
        private bool currentLogoMarkEnabled = MFUserPreferenceModel.Instance.LogoIcon;
        /// <summary>
        /// Starts at NormalStatus (None); the constructor and the PageOrientation and TraceStatus
        /// setters OR bits into it or mask bits out of it.
        /// </summary>
        private MFMapStatus status = NormalStatus;
        private MFTraceStatus traceStatus;
        private Thickness viewSearchResultListMargin = new Thickness(0);
        private double routeSearchPointSettingsViewHeight = 0;
        /// <summary>
        /// Last heading from the direction sensor; heading-up tracing applies it negated, so a
        /// heading of 90 rotates the map by -90.
        /// </summary>
        private int currentAngle = 0;
        private MFXLocation tapLocation = new MFXLocation(0, 0);
        private MFSpotInfoModel currentSpotInfo = null;
        private bool disposed = false;
        /// <summary>
        /// Becomes true on the first FinishLoading; until then, SizeChanged skips the front-wide
        /// setting and OnAppearing skips the fade message, because FinishLoading sends that message
        /// itself.
        /// </summary>
        private bool isFinishMapViewFinishLoading = false;
        private bool isDrawIndicatingLine = false;
        private MFRoutePointSettingsParameter latestRoutePointSettingsParameter;
        private CancellationTokenSource plotBookmarkTokenSource;
        private bool isTraceButtonTapped = false;
        private bool isMakePinImageTapped = false;
        /// <summary>
        /// Marks the first location fix, which is the one that completes a pending URL-scheme route
        /// search lacking a start point.
        /// </summary>
        private bool isLocationEventReceive = false;
        /// <summary>
        /// Set in OnPause and cleared in OnActiveResume.
        /// </summary>
        private bool isBackground = false;
        /// <summary>
        /// Non-null only while this view model is subscribed to the shared location model and the
        /// location model has started; null means detached, so repeated Attach or Detach calls do
        /// nothing.
        /// </summary>
        private MFLocationControlModel locationModel;
        private bool isShowDialog = false;
        private bool isDialogAroundVisible = false;
        private bool isDialogOtherVisible = false;
        private bool isRouteGuideMenuVisible = false;
        /// <summary>
        /// Pending URL-scheme data: the center location is used once in InitializeMap(true) and
        /// then nulled, and the route search runs once both the map and a location are available.
        /// </summary>
        private MFURLSchemeCenterLocationModel URLSchemeCenterLocation = null;
        private MFURLSchemeRouteSearchModel URLSchemeRouteSearchModel = null;
        private string URLSchemeSearchKeyWord = null;
        /// <summary>
        /// True between OnAppearing and OnDisappearing; the location and direction handlers draw
        /// the current-position marker only while it is set.
        /// </summary>
        private bool isCurrentPage;

        /// <summary>Hidden bidding balloon.</summary>
        public bool IsHiddenBiddingBalloon { get; set; }

        /// <summary>ViewModel for MFMapPage initial constructor.</summary>
        public MFMapViewModel()
        {
            InitializeCommand();

            // Going through the Status setter, not the field, so the scale buttons also trigger
            // the compass, scalebar and margin recomputation.
            if (MFUserPreferenceModel.Instance.ZoomButton)
            {
                Status |= MFMapStatus.ChangeScaleButtonVisible;
            }
            
            LoadTraceStatus();
            InitializeDialog();
        }

        /// <summary>Map status.</summary>
        public MFMapStatus Status
        {
            get { return status; }
            set 
            { 
                // The layout calls below run only on a real change, so assigning the same flags
                // again costs nothing.
                if (status != value)
                {
                    SetProperty(ref status, value);
                    // These run after the new value is stored, so they see the updated flags.
                    ChangeCompassOffset();
                    ChangeScalebarOffset();
                    SetViewSearchResultListMargin();
                }
            }
        }

        /// <summary>PageOrientation.</summary>
        public MFPageOrientation PageOrientation
        {
            // Write-only; it touches only the Portrait bit and keeps the others. For example,
            // Trace|Portrait set to landscape becomes Trace.
            set 
            { 
                if (value == MFPageOrientation.Portrait)
                {
                    Status |= MFMapStatus.Portrait;
                }
                else
                {
                    Status &= ~MFMapStatus.Portrait;
                }
            }
        }

        /// <summary>Trace status.</summary>
        public MFTraceStatus TraceStatus
        {
            get { return traceStatus; }
            set 
            { 
                // Persists the mode even when it is unchanged, then mirrors it into the Trace bit:
                // both TraceOff values clear the bit and every other value sets it.
                SetProperty(ref traceStatus, value);
                SaveTraceStatus();

                if (traceStatus == MFTraceStatus.TraceOffPreviousHeadingUpOff || traceStatus == MFTraceStatus.TraceOffPreviousHeadingUpOn)
                {
                    Status &= ~MFMapStatus.Trace;
                }
                else
                {                
                    Status |= MFMapStatus.Trace;
                }
            }
        }

        /// <summary>Notification message.</summary>
        public string NotificationMessage
        {
            get { return notificationMessage; }
            set 
            { 
                SetProperty(ref notificationMessage, value); 
            }
        }

        /// <summary>ChangeView image.</summary>
        public ImageSource ChangeViewImage
        {
            // The image is looked up again on each get, not cached.
            get { return MFUtility.Image(Images.MapChangeView); }
        }

        /// <summary>MakePin image.</summary>
        public ImageSource MakePinImage
        {
            get { return MFUtility.Image(Images.MapMakePin); }
        }

        /// <summary>ViewSearchResultList image.</summary>
        public ImageSource ViewSearchResultListImage
        {
            get { return MFUtility.Image(Images.RoutePointSettingsViewSearchResultList); }
        }

        /// <summary>ViewSearchResultListMargin.</summary>
        public Thickness ViewSearchResultListMargin
        {
            get { return viewSearchResultListMargin; }
            set { SetProperty(ref viewSearchResultListMargin, value); }
        }

        /// <summary>Back image.</summary>
        public ImageSource BackImage
        {
            get { return MFUtility.Image(Images.CommonBackWhite); }
        }

        /// <summary>ShowEntire image.</summary>
        public ImageSource ShowEntireImage
        {
            get { return MFUtility.Image(Images.RouteSearchResultShowEntire); }
        }

        /// <summary>RouteSearchPointSettingsView height.</summary>
        public double RouteSearchPointSettingsViewHeight
        {
            // Write-only; the stored height is read back when the result-list margin is
            // recomputed.
            set
            {
                routeSearchPointSettingsViewHeight = value;
                SetViewSearchResultListMargin();
            }
        }

        /// <summary>ChangeViewImageTappedCommand.</summary>
        public ICommand ChangeViewImageTappedCommand { get; private set; }

        /// <summary>TraceButtonTappedCommand.</summary>
        public ICommand TraceButtonTappedCommand { get; private set; }

        /// <summary>MakePinImageTappedCommand.</summary>
        public ICommand MakePinImageTappedCommand { get; private set; }

        /// <summary>ViewSearchResultList image tapped command.</summary>
        public ICommand ViewSearchResultListImageTappedCommand { get; private set; }

        /// <summary>Back image tapped command.</summary>
        public ICommand BackImageTappedCommand { get; private set; }

        /// <summary>ShowEntire image tapped command.</summary>
        public ICommand ShowEntireImageTappedCommand { get; private set; }

        /// <summary>CommonTransparentLabelTappedCommand.</summary>
        public ICommand CommonTransparentLabelTappedCommand { get; private set; }

        /// <summary>MapSearchBarViewModel.</summary>
        public MFMapSearchBarViewModel MapSearchBarViewModel
        {
            // Child view models are shared singletons; these getters only expose them for binding,
            // so their state is the same for every MFMapViewModel instance.
            get { return MFMapSearchBarViewModel.Instance; }
        }

        /// <summary>MapVicsOrbisViewModel.</summary>
        public MFMapVicsOrbisViewModel MapVicsOrbisViewModel
        {
            get { return MFMapVicsOrbisViewModel.Instance; }
        }

        /// <summary>MapChangeScaleViewModel.</summary>
        public MFMapChangeScaleViewModel MapChangeScaleViewModel
        {
            get { return MFMapChangeScaleViewModel.Instance; }
        }

        /// <summary>SpotInfoViewModel.</summary>
        public MFSpotInfoViewModel SpotInfoViewModel
        {
            get { return MFSpotInfoViewModel.Instance; }
        }

        /// <summary>RouteSearchPointSettingsViewModel.</summary>
        public MFRouteSearchPointSettingsViewModel RouteSearchPointSettingsViewModel
        {
            get { return MFRouteSearchPointSettingsViewModel.Instance; }
        }

        /// <summary>RouteSearchResultViewModel.</summary>
        public MFRouteSearchResultViewModel RouteSearchResultViewModel
        {
            get { return MFRouteSearchResultViewModel.Instance; }
        }

        /// <summary>RouteGuideViewModel.</summary>
        public MFRouteGuideViewModel RouteGuideViewModel
        {
            get { return MFRouteGuideViewModel.Instance; }
        }

        /// <summary>RouteGuideLaneInfoViewModel.</summary>
        public MFRouteGuideLaneInfoViewModel RouteGuideLaneInfoViewModel
        {
            get { return MFRouteGuideLaneInfoViewModel.Instance; }
        }

        /// <summary>RouteGuideProcessViewModel.</summary>
        public MFRouteGuideProcessViewModel RouteGuideProcessViewModel
        {
            get { return MFRouteGuideProcessViewModel.Instance; }
        }

        /// <summary>RouteGuideReachDestViewModel.</summary>
        public MFRouteGuideReachDestViewModel RouteGuideReachDestViewModel
        {
            get { return MFRouteGuideReachDestViewModel.Instance; }
        }

        /// <summary>MapDialogAroundViewModel.</summary>
        public MFMapDialogAroundViewModel MapDialogAroundViewModel
        {
            get { return MFMapDialogAroundViewModel.Instance; }
        }

        /// <summary>IsShowDialog.</summary>
        public bool IsShowDialog
        {
            get { return isShowDialog; }
            set
            {
                SetProperty(ref isShowDialog, value);
            }
        }

        /// <summary>BackButtonTappedCommand.</summary>
        public ICommand BackButtonTappedCommand { get; private set; }

        /// <summary>IsDialogAroundVisible.</summary>
        public bool IsDialogAroundVisible
        {
            get 
            { 
                return isDialogAroundVisible; 
            }
            set 
            {
                SetProperty(ref isDialogAroundVisible, value);
            }
        }

        /// <summary>IsDialogOtherVisible.</summary>
        public bool IsDialogOtherVisible
        {
            get 
            { 
                return isDialogOtherVisible;
            }
            set 
            {
                SetProperty(ref isDialogOtherVisible, value);
            }
        }

        /// <summary>IsRouteGuideMenuVisible.</summary>
        public bool IsRouteGuideMenuVisible
        {
            get 
            { 
                return isRouteGuideMenuVisible; 
            }
            set 
            {
                SetProperty(ref isRouteGuideMenuVisible, value);
            }
        }

        /// <summary>Initialize.</summary>
        public void Initialize()
        {
            // Pairs with Dispose, which detaches the location events and unsubscribes the messages
            // again.
            AttachLocationEvent();
            SubscribeToMessages();
        }

        /// <summary>SetMapView.</summary>
        /// <param name="map">MFXMapView.</param>
        public void SetMapView(MFXMapView map)
        {
            // The field must be assigned before AttachMapViewEvent, which detaches and then
            // subscribes on whatever mapView holds.
            mapView = map;

            MFMapControlModel.Instance.SetMapView(map);
            MFGeometryModel.Instance.SetMapView(map);

            AttachMapViewEvent();
        }

        /// <summary>Dispose.</summary>
        public void Dispose()
        {
            // Runs the managed-cleanup path of Dispose(bool).
            Dispose(true);
            // Do not delete! for mistakes gc to release(for iOS).
            GC.SuppressFinalize(this);
        }

        /// <summary>On resume.</summary>
        protected override void OnActiveResume()
        {
            // Clearing the flag first means the URL-scheme action and the location re-attach
            // happen in foreground state; AttachLocationEvent does nothing if guidance kept the
            // location updates alive through the pause.
            isBackground = false;
            SetupActionFromURLSchemeDataIfExists();
            AttachLocationEvent();
            // The map-design observer timer restarts only when the design setting is
            // InterlockTime; OnPause always stops it.
            if (MFUserPreferenceModel.Instance.MapDesign == (int)MFSettingsMapDesign.InterlockTime)
            {
                MFMapControlModel.Instance.MapDesignObserverTimerStart();
            }

            // Drops VICS or ORBIS if the membership no longer allows them.
            TurnOffVicsOrbisButtonIfInvalidState();

            // Returns true only when the day has changed and the cache clear succeeded, and only
            // then is the map redrawn.
            if (CheckOnlineCacheIfNeedClear())
            {
                if (mapView != null)
                {
                    mapView.Refresh(true);
                }
            }
        }

        /// <summary>On pause.</summary>
        protected override void OnPause()
        {
            isBackground = true;
            // While guiding on any non-walk route, location stays attached and a foreground
            // service is started so guidance keeps updating; otherwise location updates stop.
            if (MFGuideModel.GetInstance().IsGuiding
                 && MFGuideModel.GetInstance().NavigationTarget.RouteTag != MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag)
            {
                DependencyService.Get<MFIMethods>().StartForegroundService();
            }
            else
            {
                DetachLocationEvent();
            }
            MFMapControlModel.Instance.MapDesignObserverTimerStop();
        }

        /// <summary>On sleep.</summary>
        protected override void OnSleep()
        {
            // Persists the latest map values before the app sleeps.
            MFMapLatestValueDataModel.Instance.Save();
        }

        /// <summary>On on appearing.</summary>
        protected override void OnAppearing()
        {
            // Set before the early return, so location handlers draw even when another page is
            // about to be pushed.
            isCurrentPage = true;
            if (PushDataManagerPageIfNeeded())
            {
                return;
            }

            StartMoveDataIfNeeded();

            // If a download starts, the pending URL-scheme data is discarded instead of acted on.
            if (StartDownloadIfNeeded())
            {
                MFUserPreferenceModel.Instance.URLSchemeData = string.Empty;
            }
            else
            {
                SetupActionFromURLSchemeDataIfExists();
            }

            ReloadSettingPreference();
            MFRouteSearchPointSettingsViewModel.Instance.OnAppearing();
            SendScreenTracking();
            // Before the map has loaded, MapViewFinishLoading sends this same fade message itself.
            if (isFinishMapViewFinishLoading)
            {
                MessagingCenter.Send(new MFPropertyChangedMessage()
                                    {
                                        Message = MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap,
                                        Parameter = false
                                    }, MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap.ToString());
            }
        }

        /// <summary>On on disappearing.</summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // From here on, the location and direction handlers stop drawing the current-position
            // marker.
            isCurrentPage = false;
        }

        /// <summary>Dispose.</summary>
        /// <param name="isDisposing">Is disposing.</param>
        protected virtual void Dispose(bool isDisposing)
        {
            // The disposed flag turns repeated calls into no-ops; guide-model events are detached
            // on both paths, but the shared singletons are disposed only when isDisposing is true.
            if (!disposed)
            {
                DetachGuideModelEvent();

                if (isDisposing)
                {
                    MFMapControlModel.Instance.Dispose();
                    MFMapVicsOrbisViewModel.Instance.Dispose();
                    MFGuideModel.GetInstance().Dispose();
                }

                // Map-view events are detached before the view is disposed and nulled, because the
                // detach needs the reference.
                DetachMapViewEvent();
                DetachLocationEvent();
                UnsubscribeFromMessages();

                mapView?.Dispose();
                mapView = null;

                disposed = true;
            }
        }

        /// <summary>Tapped back.</summary>
        protected override void TappedBack()
        {
            // The back key acts only on the indicator that is showing: route search forwards a
            // back message, location acquiring cancels the URL-scheme wait, and any other
            // indicator is ignored.
            switch (IndicatorDisplayType)
            {
                case MFIndicatorDisplayType.RouteSearch:
                    MessagingCenter.Send(new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.TapRouteSearchIndicatorBack }, MFPropertyChangedMessage.MFMessage.TapRouteSearchIndicatorBack.ToString());
                    break;

                case MFIndicatorDisplayType.LocationAcquiring:
                    CancelURLSchemeIndicator();
                    break;

                case MFIndicatorDisplayType.Others:
                default:
                    break;
            }
        }

        /// <summary>Tapped indicator cancel.</summary>
        protected override void TappedIndicatorCancelButton()
        {
            // Same mapping as TappedBack, but a route-search indicator gets the cancel message
            // instead of back.
            switch (IndicatorDisplayType)
            {
                case MFIndicatorDisplayType.RouteSearch:
                    MessagingCenter.Send(new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.TapRouteSearchIndicatorCancel }, MFPropertyChangedMessage.MFMessage.TapRouteSearchIndicatorCancel.ToString());
                    break;

                case MFIndicatorDisplayType.LocationAcquiring:
                    CancelURLSchemeIndicator();
                    break;

                case MFIndicatorDisplayType.Others:
                default:
                    break;
            }
        }

        /// <summary>Disabled tapped back.</summary>
        protected override void DisabledTappedBack()
        {
            Dismiss();
        }

        /// <summary>Initialize command.</summary>
        private void InitializeCommand()
        {
            ChangeViewImageTappedCommand = new Command(TappedChangeViewImage);
            TraceButtonTappedCommand = new Command(TappedTraceButton);
            MakePinImageTappedCommand = new Command(TappedMakePinImage);
            // Tapping the result-list image re-shows the latest route-search result.
            ViewSearchResultListImageTappedCommand = new Command(AnimationCompleteAfterShowLatestRouteSearchResult);
            BackImageTappedCommand = new Command(TappedBackImage);
            ShowEntireImageTappedCommand = new Command(TappedShowEntireImage);
            CommonTransparentLabelTappedCommand = new Command(TappedCommonTransparentLabel);
        }

        /// <summary>Initialize map.</summary>
        /// <param name="isStartUp">If it's true, initialize map at startup.</param>
        private void InitializeMap(bool isStartUp)
        {
            // The cache is off while the map is configured and turned back on at the end, just
            // before the Refresh; each toggle also runs the daily clear check.
            SetEnabledOnlineCache(false);

            if (isStartUp)
            {
                MFMapControlModel.Instance.SetCopyrightVisible(false);
                ChangeCompassOffset();

                MFMapControlModel.Instance.SetCompassVisible(MFMapLatestValueDataModel.Instance.Angle != 0);
                ChangeScalebarOffset();

                if (URLSchemeCenterLocation != null)
                {
                    // Tracing is turned off first so location updates do not pull the map away
                    // from the requested center.
                    TraceOff();
                    MFMapControlModel.Instance.SetCenterLocation(new MFXLocation(
                            URLSchemeCenterLocation.Location.latitude, URLSchemeCenterLocation.Location.longitude));

                    double scale;
                    // The scale applies only if the string parses as a double; a value such as
                    // "abc" is ignored, but the center is still set.
                    if (!string.IsNullOrEmpty(URLSchemeCenterLocation.Scale) && Double.TryParse(URLSchemeCenterLocation.Scale, out scale))
                    {
                        MFMapControlModel.Instance.SetScaleLevel(scale);
                    }
                    // Nulled so the URL-scheme center is applied only once.
                    URLSchemeCenterLocation = null;
                }

                if (TraceStatus == MFTraceStatus.TraceOnHeadingUpOn)
                {
                    MFMapControlModel.Instance.SetFrontWide(true, true);
                }

                // In both trace-on modes, double-tap scrolling and the center mark are disabled,
                // since the map follows the position.
                if (TraceStatus == MFTraceStatus.TraceOnHeadingUpOff
                    || TraceStatus == MFTraceStatus.TraceOnHeadingUpOn)
                {
                    MFMapControlModel.Instance.SetDoubleTapScrollGestures(false);
                    MFMapControlModel.Instance.SetCenterMarkVisible(false);
                }
            }
            else
            {
                // Settings-reload path: the font size and logo mark are read again from
                // preferences and applied.
                currentAnnotationZoom = MFUserPreferenceModel.Instance.MapFontSize;
                MFMapControlModel.Instance.SetAnnotationZoom(currentAnnotationZoom);

                currentLogoMarkEnabled = MFUserPreferenceModel.Instance.LogoIcon;
                MFMapControlModel.Instance.SetLogoMarkEnabled(currentLogoMarkEnabled);
            }

            MFTallyUsageModel tallyUsageModel = new MFTallyUsageModel();

            // With no downloaded data, the recorded downloaded-map type is reset before usage is
            // sent.
            if (!MFLibSdkDownloaderModel.IsExistDownloadData())
            {
                tallyUsageModel.ResetDownloadedMapType();
            }
            // Reports online or offline usage according to the UseOnlineData preference.
            MFLibBizTallyUsage.MFLibBizTallyUsageType sendType = MFUserPreferenceModel.Instance.UseOnlineData ? 
                MFLibBizTallyUsage.MFLibBizTallyUsageType.DataOnline : 
                MFLibBizTallyUsage.MFLibBizTallyUsageType.DataOffline;
            tallyUsageModel.SendUsage(sendType);

            SetEnabledOnlineCache(true);
            if (mapView != null)
            {
                mapView.Refresh(true);
            }
        }

        /// <summary>Initialize.</summary>
        private void InitializeDialog()
        {
            IsShowDialog = false;
            BackButtonTappedCommand = new Command(OnBackButton);
            IsDialogAroundVisible = false;
            IsDialogOtherVisible = false;
            IsRouteGuideMenuVisible = false;
        }

        /// <summary>Turn off vics orbis button if invalid state.</summary>
        private void TurnOffVicsOrbisButtonIfInvalidState()
        {
            // Each feature is switched off only if it is in use and the membership no longer
            // permits it.
            if (MFMapVicsOrbisViewModel.Instance.VicsModel.IsUseVics && !MFMemberManagerModel.Shared().CanUseVics)
            {
                MFMapVicsOrbisViewModel.Instance.TurnOffVics();
            }

            if (MFMapVicsOrbisViewModel.Instance.OrbisModel.IsUseOrbis && !MFMemberManagerModel.Shared().CanUseOrbis)
            {
                MFMapVicsOrbisViewModel.Instance.TurnOffOrbis();
            }
        }

        /// <summary>Set enabled online cache.</summary>
        /// <param name="enabled">If it's true, enable online cache.</param>
        private void SetEnabledOnlineCache(bool enabled)
        {
            // Does nothing, not even the daily cache check, while no map view is set.
            if (mapView != null)
            {
                CheckOnlineCacheIfNeedClear();
                mapView.Cache.CacheEnabled = enabled;
            }
        }

        /// <summary>Check online cache if need clear.</summary>
        /// <returns>If it's true, cleared online cache.</returns>
        private bool CheckOnlineCacheIfNeedClear()
        {
            bool isCleared = false;
            string cacheDate = MFUserPreferenceModel.Instance.OnlineCacheDate;
            // Stored date and today are compared as "yyyyMMdd" strings. Because of &&,
            // ClearOnlineCache is not called on the same day, and the stored date changes only
            // when the clear succeeds, so a failed clear is tried again on the next call.
            string today = DateTime.Now.ToString("yyyyMMdd");
            if (cacheDate != today
                && MFMapControlModel.Instance.ClearOnlineCache())
            {
                MFUserPreferenceModel.Instance.OnlineCacheDate = today;
                isCleared = true;
            }
            return isCleared;
        }

        /// <summary>Attach MFLocationControlModel's event.</summary>
        private void AttachLocationEvent()
        {
            // Subscribes only when detached; the -= before += keeps a handler from being added
            // twice to the shared singleton.
            if (locationModel == null)
            {
                locationModel = MFLocationControlModel.Instance;

                locationModel.locationReceived -= EventReceiverLocationReceived;
                locationModel.directionSensorReceived -= EventReceiverDirectionSensorReceived;
                locationModel.googlePlayServiceDisableReceived -= EventReceiverGooglePlayServiceDisableReceived;

                locationModel.locationReceived += EventReceiverLocationReceived;
                locationModel.directionSensorReceived += EventReceiverDirectionSensorReceived;
                locationModel.googlePlayServiceDisableReceived += EventReceiverGooglePlayServiceDisableReceived;

                // If Start fails, the handlers are removed and the field is nulled, so the next
                // AttachLocationEvent tries again.
                if (!locationModel.Start())
                {
                    // Starting failed
                    locationModel.locationReceived -= EventReceiverLocationReceived;
                    locationModel.directionSensorReceived -= EventReceiverDirectionSensorReceived;
                    locationModel.googlePlayServiceDisableReceived -= EventReceiverGooglePlayServiceDisableReceived;
                    locationModel = null;
                }
            }
        }

        /// <summary>Detach MFLocationControlModel's event.</summary>
        private void DetachLocationEvent()
        {
            if (locationModel != null)
            {
                // The location model is stopped before unsubscribing; the null afterwards marks
                // this view model as detached.
                locationModel.Stop();
                
                locationModel.locationReceived -= EventReceiverLocationReceived;
                locationModel.directionSensorReceived -= EventReceiverDirectionSensorReceived;
                locationModel.googlePlayServiceDisableReceived -= EventReceiverGooglePlayServiceDisableReceived;
                locationModel = null;
            }
        }

        /// <summary>Event from Location.</summary>
        /// <param name="sender">Event transmission source.</param>
        /// <param name="args">Event parameters.</param>
        private void EventReceiverLocationReceived(object sender, LocationEventArgs args)
        {
            // Heading-up mode centers on the current position and rotates by the negated heading;
            // heading-up-off only centers; trace-off modes leave the map where it is.
            if (TraceStatus == MFTraceStatus.TraceOnHeadingUpOn)
            {                
                MFMapControlModel.Instance.SetCenterLocation(new MFXLocation(MFLocationControlModel.Instance.CurrentLatitude, MFLocationControlModel.Instance.CurrentLongitude));
                MFMapControlModel.Instance.SetMapAngle(currentAngle * -1);
            }

            if (TraceStatus == MFTraceStatus.TraceOnHeadingUpOff)
            {
                MFMapControlModel.Instance.SetCenterLocation(new MFXLocation(MFLocationControlModel.Instance.CurrentLatitude, MFLocationControlModel.Instance.CurrentLongitude));
            }

            if (isCurrentPage)
            {
                DrawCurrentPoint(args.Accuracy);
            }

            // On the first fix, a pending URL-scheme route without a start point takes the current
            // position as its start and runs the search.
            if (!isLocationEventReceive)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "EventReceiverLocationReceived 1st Time");
                isLocationEventReceive = true;
                if (URLSchemeRouteSearchModel != null)
                {
                    if (URLSchemeRouteSearchModel.StartLocation == null)
                    {
                        URLSchemeRouteSearchModel.StartLocation = 
                            new MFXLocation(MFLocationControlModel.Instance.CurrentLatitude, 
                                MFLocationControlModel.Instance.CurrentLongitude);
                    }
                    DoRouteSearchForURLScheme(URLSchemeRouteSearchModel);
                }
            }
        }

        /// <summary>Event from DirectionSensor.</summary>
        /// <param name="sender">Event transmission source.</param>
        /// <param name="args">Event parameters.</param>
        private void EventReceiverDirectionSensorReceived(object sender, DirectionSensorEventArgs args)
        {
            // The heading is kept for the next location update, and the arrow is redrawn at once
            // only while the page is current.
            currentAngle = args.Direction;

            if (isCurrentPage)
            {
                DrawCurrentPointArrow();
            }
        }

        /// <summary>On location acquisition with faulty network environment.</summary>
        /// <param name="errorCode">Error code.</param>
        private void EventReceiverGooglePlayServiceDisableReceived(int errorCode)
        {
            // The Google Play services dialog is posted to the main thread with
            // BeginInvokeOnMainThread.
            Device.BeginInvokeOnMainThread(() =>
            {
                DependencyService.Get<MFILocationSettingControl>().ShowGooglePlayServiceDisableDialog(errorCode);
            });
        }

        /// <summary>Attach MFXMapView's event.</summary>
        private void AttachMapViewEvent()
        {
            // Detaching first means calling this twice on the same view does not subscribe any
            // handler twice.
            DetachMapViewEvent();
            
            if (mapView != null)
            {
                mapView.FinishLoading += MapViewFinishLoading;    
                ((View)mapView).SizeChanged += MapViewSizeChanged;
                mapView.BeganDraggingMap += MapViewBeganDraggingMap;
                mapView.RotateStart += MapViewRotateStart;
                mapView.MapAngleChanged += MapViewMapAngleChanged;
                mapView.Tapped += MapViewTapped;
                mapView.LongPressed += MapViewLongPressed;
                mapView.CompassTapped += MapViewCompassTapped;
                mapView.SelectedGeometry += MapViewSelectedGeometry;
                mapView.CenterChanged += MapViewCenterChanged;
                mapView.ScaleChanged += MapViewScaleChanged;
                mapView.StyleChanged += MapViewStyleChanged;
            }
        }

        /// <summary>Detach MFXMapView's event.</summary>
        private void DetachMapViewEvent()
        {
            if (mapView != null)
            {
                mapView.FinishLoading -= MapViewFinishLoading;
                ((View)mapView).SizeChanged -= MapViewSizeChanged;
                mapView.BeganDraggingMap -= MapViewBeganDraggingMap;
                mapView.RotateStart -= MapViewRotateStart;
                mapView.MapAngleChanged -= MapViewMapAngleChanged;
                mapView.Tapped -= MapViewTapped;
                mapView.LongPressed -= MapViewLongPressed;
                mapView.CompassTapped -= MapViewCompassTapped;
                mapView.SelectedGeometry -= MapViewSelectedGeometry;
                mapView.CenterChanged -= MapViewCenterChanged;
                mapView.ScaleChanged -= MapViewScaleChanged;
                mapView.StyleChanged -= MapViewStyleChanged;
            }
        }

        /// <summary>Event from MFXMapView's FinishLoading.</summary>
        /// <param name="sender">Event transmission source.</param>
        /// <param name="args">Event parameters.</param>
        private async void MapViewFinishLoading(object sender, EventArgs args)
        {
            // The flag is set before anything else so that SizeChanged and OnAppearing treat the
            // map as loaded from here on.
            isFinishMapViewFinishLoading = true;
            InitializeMap(true);

            MFMapVicsOrbisViewModel.Instance.SetMapView(mapView);
            MFRouteSearchPointSettingsViewModel.Instance.InitRouteSearchPointSettingsViewModel(mapView);
            MFRouteSearchResultViewModel.Instance.InitRouteSearchResultViewModel();
            // Runs after MFMapVicsOrbisViewModel has received the map view, so route-search
            // settings get its VICS model.
            MFRouteSearchPointSettingsViewModel.Instance.SetVicsModel(MFMapVicsOrbisViewModel.Instance.VicsModel);
            AttachGuideModelEvent();

            MFLocationControlModel.Instance.SetIsOnline(MFUserPreferenceModel.Instance.UseOnlineData);
            MFLocationControlModel.Instance.InitMatching();

            InitBookmark();

            // Unsubscribing makes later FinishLoading events skip this startup; a new SetMapView
            // call would subscribe it again.
            mapView.FinishLoading -= MapViewFinishLoading;

            // Awaited check; if location settings are disabled, tracing is turned off. The code
            // after it runs as the async continuation.
            if(!await MFLocationControlModel.Instance.CheckLocationSettingEnable())
            {
                TraceOff();
            }
            // A URL-scheme route with an explicit start runs now; one without a start waits for
            // the first location fix in EventReceiverLocationReceived.
            if (URLSchemeRouteSearchModel != null && URLSchemeRouteSearchModel.StartLocation != null)
            {
                DoRouteSearchForURLScheme(URLSchemeRouteSearchModel);
            }

            DoSearchFreeWordForURLScheme();

            MessagingCenter.Send(new MFPropertyChangedMessage()
                                {
                                    Message = MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap,
                                    Parameter = false
                                }, MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap.ToString());

            // The resource version check is requested by message as the last startup step.
            CheckResourceVersionCheck();
        }

        /// <summary>Check resource version check.</summary>
        private void CheckResourceVersionCheck()
        {
            MessagingCenter.Send(new MFPropertyChangedMessage()
                                {
                                    Message = MFPropertyChangedMessage.MFMessage.CheckResourceVersion
                                }, MFPropertyChangedMessage.MFMessage.CheckResourceVersion.ToString());
        }

        /// <summary>Event from MFXMapView's SizeChanged.</summary>
        /// <param name="sender">Event transmission source.</param>
        /// <param name="e">Event parameters.</param>
        private void MapViewSizeChanged(object sender, EventArgs e)
        {
            // Reapplies the front-wide view after a resize, but only in heading-up tracing and
            // only once the map has loaded.
            if (TraceStatus == MFTraceStatus.TraceOnHeadingUpOn && isFinishMapViewFinishLoading)
            {
                MFMapControlModel.Instance.SetFrontWide(true, true);
            }
        }

        /// <summary>MapViewBeganDraggingMap event.</summary>
        /// <param name="sender">Event transmission source.</param>
        /// <param name="args">Event parameters.</param>
        private void MapViewBeganDraggingMap(object sender, MFXMapViewTapEventArgs args)
        {
            // Any manual drag stops the map from following the position.
            TraceOff();
        }

        /// <summary>Event from MFXMapView's RotateStart.</summary>
        /// <param name="sender">Event transmission source.</param>
        /// <param name="args">Event parameters.</param>
        private void MapViewRotateStart(object sender, EventArgs args)
        {
            // Rotating by hand during heading-up tracing keeps position tracing but drops
            // heading-up and turns off front-wide; other modes are left alone.
            if (TraceStatus == MFTraceStatus.TraceOnHeadingUpOn)
            {
                TraceStatus = MFTraceStatus.TraceOnHeadingUpOff;
                MFMapControlModel.Instance.SetFrontWide(false, false);
            }
        }
    }
}
