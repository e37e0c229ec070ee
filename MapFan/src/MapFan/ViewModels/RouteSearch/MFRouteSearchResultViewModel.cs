/*
 * Drives the route search result screen as a lazily created singleton view model.
 * InitRouteSearchResultViewModel must run first: it takes the MFRouteSearchModel instance and
 * subscribes to its completion, error and guide-preparation events. InitScreen then resets the
 * display and starts either a search of every route type or a search of one requested type. The
 * event handlers record each route's outcome in routeSearchStatus, which the tab, car and walk
 * handlers read to decide whether to show a line, an error dialog or a waiting indicator.
 * Start-guide, bookmark, share, back and edit actions act on the selected route and talk to pages
 * only through MessagingCenter messages.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using LibBizBookmark;
using LibLog;
using MapFan.Base;
using MapFan.Common;
using MapFan.Models.Bookmark;
using MapFan.Models.LocationControl;
using MapFan.Models.RouteGuide;
using MapFan.Models.RouteSearch;
using MapFan.Models.Share;
using MapFan.Models.UserPreference;
using LibGoogleAnalytics;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using MapFan.Views;
using LanvaRex.Common;
using LanvaRex.ViewModels.RouteSearch;

namespace MapFan.ViewModels.RouteSearch
{
    /// <summary>
    /// <para><ルート探索結果画面情報システム モジュール>モデル型</para>
    /// </summary>
    public class MFRouteSearchResultViewModel : MFRouteSearchViewModelBase
    {
//************************************
//         public members
//************************************
        #region Singleton implementation
        private static Lazy<MFRouteSearchResultViewModel> instance = new Lazy<MFRouteSearchResultViewModel>(() =>
        {
            // Runs once, on the first read of Instance; the Lazy constructor taking only a factory
            // uses thread-safe creation, so concurrent first reads still produce a single view
            // model.
            return new MFRouteSearchResultViewModel();
        });

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static MFRouteSearchResultViewModel Instance
        {
            get
            {
                return instance.Value;
            }
        }
        #endregion

        /// <summary>
        /// 戻るボタン
        /// </summary>
        /// <value></value>
        public ImageSource BackButton
        {
            get
            {
                // Built on every read rather than stored, because this image never changes; only
                // the car and walk buttons swap between active and passive images.
                return MFUtility.ImagePath(Images.CommonBackWhite);
            }
        }

        /// <summary>
        /// Starts as the active car image to match the constructor's default of car mode;
        /// SetInvalidScreen, ClickCarRouteButton and ClickWalkRouteButton swap it with the passive
        /// image.
        /// </summary>
        private ImageSource carRouteButton =
            MFUtility.ImagePath(Images.RouteSearchResultCarActive);

        /// <summary>
        /// 車ルートボタン
        /// </summary>
        /// <value></value>
        public ImageSource CarRouteButton
        {
            get
            {
                return carRouteButton;
            }
            set
            {
                SetProperty(ref carRouteButton, value);
            }
        }

        /// <summary>
        /// Starts passive because car mode is the default; it is set to the active image whenever
        /// walk mode is entered.
        /// </summary>
        private ImageSource walkRouteButton =
            MFUtility.ImagePath(Images.RouteSearchResultWalkPassive);

        /// <summary>
        /// 徒歩ルートボタン
        /// </summary>
        /// <value></value>
        public ImageSource WalkRouteButton
        {
            get
            {
                return walkRouteButton;
            }
            set
            {
                SetProperty(ref walkRouteButton, value);
            }
        }

        /// <summary>
        /// Holds whether the three car route tabs are shown; it is true in car mode and false in
        /// walk mode, where there is only one route.
        /// </summary>
        private bool isVisibleRouteSelectGrid;

        /// <summary>
        /// ルート切替ボタン表示
        /// </summary>
        /// <value></value>
        public bool IsVisibleRouteSelectGrid
        {
            get
            {
                return isVisibleRouteSelectGrid;
            }
            set
            {
                SetProperty(ref isVisibleRouteSelectGrid, value);
            }
        }

        /// <summary>
        /// 編集ボタン
        /// </summary>
        /// <value></value>
        public ImageSource EditButton
        {
            get
            {
                return MFUtility.ImagePath(Images.CommonEditWhite);
            }
        }

        /// <summary>
        /// 誘導開始ボタン
        /// </summary>
        /// <value></value>
        public ImageSource StartRouteGuideButton
        {
            get
            {
                return MFUtility.ImagePath(Images.RouteSearchResultStartRouteGuide);
            }
        }

        /// <summary>
        /// ブックマークボタン
        /// </summary>
        /// <value></value>
        public ImageSource BookmarkButton
        {
            get
            {
                return MFUtility.ImagePath(Images.RouteSearchResultBookmark);
            }
        }

        /// <summary>
        /// 共有ボタン
        /// </summary>
        /// <value></value>
        public ImageSource ShareButton
        {
            get
            {
                return MFUtility.ImagePath(Images.RouteSearchResultShare);
            }
        }

        /// <summary>
        /// Formatted text for the selected route, filled by UpdateRouteSearchResultInformation and
        /// reset to an empty string by SetInvalidScreen while a new search runs.
        /// </summary>
        private string time;

        /// <summary>
        /// 総時間
        /// </summary>
        /// <value></value>
        public string Time
        {
            get
            {
                return time;
            }
            set
            {
                SetProperty(ref time, value);
            }
        }

        private string toll;

        /// <summary>
        /// 総料金
        /// </summary>
        /// <value></value>
        public string Toll
        {
            get
            {
                return toll;
            }
            set
            {
                SetProperty(ref toll, value);
            }
        }

        private string distance;

        /// <summary>
        /// 総距離
        /// </summary>
        /// <value></value>
        public string Distance
        {
            get
            {
                return distance;
            }
            set
            {
                SetProperty(ref distance, value);
            }
        }

        /// <summary>
        /// The six tab color fields always move together: the selected tab gets the white font and
        /// application bar color, the other two get gray font and dark gray bar, so exactly one car
        /// tab looks active.
        /// </summary>
        private string normalRouteTextColor;

        /// <summary>
        /// 一般タブ文字の色
        /// </summary>
        /// <value></value>
        public string NormalRouteTextColor
        {
            get
            {
                return normalRouteTextColor;
            }
            set
            {
                SetProperty(ref normalRouteTextColor, value);
            }
        }

        private string highWayRouteTextColor;

        /// <summary>
        /// 高速優先タブ文字の色
        /// </summary>
        /// <value></value>
        public string HighWayRouteTextColor
        {
            get
            {
                return highWayRouteTextColor;
            }
            set
            {
                SetProperty(ref highWayRouteTextColor, value);
            }
        }

        private string generalRouteTextColor;

        /// <summary>
        /// 下道優先タブ文字の色
        /// </summary>
        /// <value></value>
        public string GeneralRouteTextColor
        {
            get
            {
                return generalRouteTextColor;
            }
            set
            {
                SetProperty(ref generalRouteTextColor, value);
            }
        }

        private string normalRouteBarColor;

        /// <summary>
        /// 一般タブラインの色
        /// </summary>
        /// <value></value>
        public string NormalRouteBarColor
        {
            get
            {
                return normalRouteBarColor;
            }
            set
            {
                SetProperty(ref normalRouteBarColor, value);
            }
        }

        private string highWayRouteBarColor;

        /// <summary>
        /// 高速優先タブラインの色
        /// </summary>
        /// <value></value>
        public string HighWayRouteBarColor
        {
            get
            {
                return highWayRouteBarColor;
            }
            set
            {
                SetProperty(ref highWayRouteBarColor, value);
            }
        }

        private string generalRouteBarColor;

        /// <summary>
        /// 下道優先タブラインの色
        /// </summary>
        /// <value></value>
        public string GeneralRouteBarColor
        {
            get
            {
                return generalRouteBarColor;
            }
            set
            {
                SetProperty(ref generalRouteBarColor, value);
            }
        }

        private bool isRouteSearchResultVisible;

        /// <summary>
        /// ルート探索結果画面表示状態
        /// </summary>
        /// <value></value>
        public bool IsRouteSearchResultVisible
        {
            get
            {
                return isRouteSearchResultVisible;
            }
            set
            {
                // Before the screen is marked visible, the trace and bird view state are saved
                // through RouteSearch, so RouteSearch must already be set by
                // InitRouteSearchResultViewModel; the constructor sets false, which skips this
                // branch.
                if (value)
                {
                    RouteSearch.SaveTraceStatus(MFUserPreferenceModel.Instance.LatestTrace);
                    RouteSearch.SaveBirdViewStatus();
                }
                SetProperty(ref isRouteSearchResultVisible, value);
            }
        }

        /// <summary>
        /// Set by RouteSearchError and IsShowRouteSearchFail for the selected route, cleared by
        /// InitScreen and a successful IsShowRouteSearchFail check; ClickStartRouteGuide reads the
        /// field and refuses to start guidance while it is true.
        /// </summary>
        private bool isRouteSearchFailed;

        /// <summary>
        /// ルート探索失敗状態
        /// </summary>
        /// <value></value>
        public bool IsRouteSearchFailed
        {
            get
            {
                return isRouteSearchFailed;
            }
            set
            {
                SetProperty(ref isRouteSearchFailed, value);
            }
        }

        private bool isRouteGuideConfirmDialogVisible;

        /// <summary>
        /// ルート誘導前確認ダイアログ表示
        /// </summary>
        /// <value></value>
        public bool IsRouteGuideConfirmDialogVisible
        {
            get
            {
                return isRouteGuideConfirmDialogVisible;
            }
            set
            {
                SetProperty(ref isRouteGuideConfirmDialogVisible, value);
            }
        }

        /// <summary>
        /// Replaced with a fresh item whose check image is passive in
        /// InitializeDialogRouteGuideConfirm; ClickConfirmDialogAgreeButton reads its
        /// IsDontAskFuture flag.
        /// </summary>
        private MFRouteGuideConfirmDialogItemModel dialogRouteGuideConfirmItem;

        /// <summary>
        /// ルート誘導前確認ダイアログのアイテム
        /// </summary>
        /// <value></value>
        public MFRouteGuideConfirmDialogItemModel DialogRouteGuideConfirmItem
        {
            get
            {
                return dialogRouteGuideConfirmItem;
            }
            set
            {
                SetProperty(ref dialogRouteGuideConfirmItem, value);
            }
        }

        /// <summary>
        /// Gets the normal tab tapped.
        /// </summary>
        /// <value>The normal tab tapped.</value>
        public ICommand NormalTabTapped { get; protected set; }

        /// <summary>
        /// Gets the high way tab tapped.
        /// </summary>
        /// <value>The high way tab tapped.</value>
        public ICommand HighWayTabTapped { get; protected set; }

        /// <summary>
        /// Gets the general tab tapped.
        /// </summary>
        /// <value>The general tab tapped.</value>
        public ICommand GeneralTabTapped { get; protected set; }

        /// <summary>
        /// Gets the start route guide button tap command
        /// </summary>
        /// <value></value>
        public ICommand StartRouteGuideClicked { get; protected set; }

        /// <summary>
        /// Gets the bookmark button tap command.
        /// </summary>
        /// <value></value>
        public ICommand BookmarkClicked { get; protected set; }

        /// <summary>
        /// 共有ボタンタップ時のコマンド
        /// </summary>
        /// <value></value>
        public ICommand ShareClicked { get; protected set; }

        /// <summary>
        /// Gets the tap back button command
        /// </summary>
        /// <value></value>
        public ICommand BackClicked { get; protected set; }

        /// <summary>
        /// Gets the tap car route button command
        /// </summary>
        /// <value></value>
        public ICommand CarRouteClicked { get; protected set; }

        /// <summary>
        /// Gets the tap walk button command.
        /// </summary>
        /// <value></value>
        public ICommand WalkRouteClicked { get; protected set; }

        /// <summary>
        /// 編集ボタンタップ時のコマンド
        /// </summary>
        /// <value></value>
        public ICommand EditClicked { get; protected set; }

        /// <summary>
        /// ルート誘導前確認ダイアログOKボタンをタップした時のコマンド
        /// </summary>
        /// <value></value>
        public ICommand ConfirmDialogAgreeClickedCommand { get; protected set; }

        /// <summary>
        /// ルート誘導前確認ダイアログCancelボタンをタップした時のコマンド
        /// </summary>
        /// <value></value>
        public ICommand ConfirmDialogCancelClickedCommand { get; protected set; }

        /// <summary>
        /// Finalizes an instance of the <see cref="MapFan.ViewModels.RouteSearch.MFRouteSearchResultViewModel"/> class.
        /// </summary>
        ~MFRouteSearchResultViewModel()
        {
            // Detaches the completion and error handlers added in InitRouteSearchResultViewModel.
            RouteSearch.RouteSearchComplete -= RouteSearchComplete;
            RouteSearch.RouteSearchError -= RouteSearchError;
        }

        /// <summary>
        /// ルート探索結果画面モデルの初期化
        /// 再探索はされない
        /// </summary>
        public void InitRouteSearchResultViewModel()
        {
            // Acts only on the first call: once RouteSearch is set, later calls do nothing, so the
            // search model and its subscriptions are fixed for the life of the singleton.
            if (RouteSearch == null)
            {
                RouteSearch = MFRouteSearchModel.GetInstance();
                // Each handler is removed before it is added, so even if it was already attached
                // it ends up attached exactly once and events are not handled twice.
                RouteSearch.RouteSearchComplete -= RouteSearchComplete;
                RouteSearch.RouteSearchComplete += RouteSearchComplete;
                RouteSearch.RouteSearchError -= RouteSearchError;
                RouteSearch.RouteSearchError += RouteSearchError;
                RouteSearch.PreparingRouteGuideComplete -= PreparingRouteGuideComplete;
                RouteSearch.PreparingRouteGuideComplete += PreparingRouteGuideComplete;
            }
        }

        /// <summary>
        /// Init the specified route tag, searchparameter and routeId.
        /// </summary>
        /// <param name="routeType">Route tag.</param>
        /// <param name="searchparameter">Searchparameter.</param>
        /// <param name="routeId">Route identifier.</param>
        public void InitScreen(
            MFRouteSearchModel.MFRouteSearchRouteType routeType, LibMapFanSdk.RouteSearch.MFXRouteSearchParameter searchparameter, string routeId)
        {
            // 再探索のタグをスタティックに保存
            specifiedConditionSearchRouteType = routeType;
            // 再探索のパラメータをスタティックに保存
            specifiedConditionSearchParameter = searchparameter;

            // ルート探索を行っているインジケーータ表示
            OpenIndicator(Strings.RouteResultPreparingRoute, true);

            // ルート探索を実行
            SetInvalidScreen();
            // The failure flag and the per-route status table are reset, so results from the
            // previous search cannot be shown for the new one.
            IsRouteSearchFailed = false;
            routeSearchStatus.Clear();

            // Unknown means no single route type was requested: DoRouteSearch starts the full
            // search, and each completion or error handler calls SearchNextRoute to continue;
            // otherwise only the requested type is searched with the given parameter and route id.
            if (routeType == MFRouteSearchModel.MFRouteSearchRouteType.Unknown)
            {
                RouteSearch.DoRouteSearch();
            }
            else
            {
                RouteSearch.DoOneRouteSearch(searchparameter, routeType, routeId);
            }
        }

        /// <summary>
        /// 表示中のルートに表示倍率を変更
        /// </summary>
        public void FitRouteScaleToDisplay()
        {
            // Fits the map to whichever route the car/walk and tab selection currently point at;
            // GetSelectRouteTag throws if the car tab value is not one of the three car routes.
            MFRouteSearchModel.MFRouteSearchRouteType routeType = GetSelectRouteTag();
            RouteSearch.FitRouteScaleToDisplay(routeType);
        }

        /// <summary>
        /// ルート探索結果画面を終了するボタンが押下されます。
        /// </summary>
        public void Dismiss()
        {
            // Public entry point that behaves exactly like the back command.
            ClickBackButton();
        }

        /// <summary>
        /// ルート誘導開始ボタンが押下されます。
        /// </summary>
        public void StartRouteGuide()
        {
            // Public entry point sharing the start-guide command's handler, so it is subject to
            // the same double-tap guard.
            ClickStartRouteGuide();
        }

        /// <summary>
        /// Guards against repeated start-guide taps; ClickStartRouteGuide clears it and it is set
        /// back by that method's early exits, by RouteSearchError, PreparingRouteGuideComplete and
        /// CancelRouteSearch.
        /// </summary>
        private bool canClickStartRouteGuide = true;


//************************************
//         private members
//************************************

        private const double distance1km = 1000d;
        /// <summary>
        /// Distance thresholds in meters, used by ClickStartRouteGuide to choose the analytics
        /// distance bucket; each bucket includes its lower bound and excludes its upper bound.
        /// </summary>
        private const double distance5km = 5000d;
        private const double distance10km = 10000d;
        private const double distance30km = 30000d;
        private const double distance50km = 50000d;
        private const double distance100km = 100000d;
        private const double distance200km = 200000d;
        private const double distance300km = 300000d;
        private const double distance400km = 400000d;
        private const double distance500km = 500000d;
        private const double distance1000km = 1000000d;

        /// <summary>
        /// The route search model, set once by InitRouteSearchResultViewModel; most methods
        /// dereference it without a null check, so that initializer must run before any command or
        /// event.
        /// </summary>
        private MFRouteSearchModel RouteSearch;
        /// <summary>
        /// Selected car route tab; it keeps its value while walk mode is active, so returning to
        /// car mode restores the previous tab.
        /// </summary>
        private RouteTabType SelectRouteTab;
        /// <summary>
        /// Car or walk mode; together with SelectRouteTab it decides which route GetSelectRouteTag
        /// returns.
        /// </summary>
        private CarWalkTabType SelectCarWalkTab;
        /// <summary>
        /// Outcome per route type of the current search; a missing key means that route has not
        /// finished yet, and the table is cleared at the start of each InitScreen.
        /// </summary>
        private Dictionary<MFRouteSearchModel.MFRouteSearchRouteType, MFRouteSearchStatus> routeSearchStatus;

        /// <summary>
        /// Private so that instances are made only through the Lazy singleton; it sets the
        /// car/normal default display and wires every command to its handler.
        /// </summary>
        private MFRouteSearchResultViewModel()
        {
            Time = "";
            Toll = "";
            Distance = "";
            NormalRouteTextColor = Colors.CommonFontWhiteFF;
            HighWayRouteTextColor = Colors.CommonFontGrayFF;
            GeneralRouteTextColor = Colors.CommonFontGrayFF;
            NormalRouteBarColor = Colors.CommonUiApplicationFF;
            HighWayRouteBarColor = Colors.CommonPartsDarkGrayFF;
            GeneralRouteBarColor = Colors.CommonPartsDarkGrayFF;
            this.NormalTabTapped = new Command(this.TapNormalTab);
            this.HighWayTabTapped = new Command(this.TapHighwayTab);
            this.GeneralTabTapped = new Command(this.TapGeneralTab);
            this.StartRouteGuideClicked = new Command(this.ClickStartRouteGuide);
            this.BookmarkClicked = new Command(this.ClickBookmark);
            this.ShareClicked = new Command(this.ClickShare);
            this.BackClicked = new Command(this.ClickBackButton);
            this.CarRouteClicked = new Command(this.ClickCarRouteButton);
            this.WalkRouteClicked = new Command(this.ClickWalkRouteButton);
            this.EditClicked = new Command(this.ClickEditButton);
            routeSearchStatus = new Dictionary<MFRouteSearchModel.MFRouteSearchRouteType, MFRouteSearchStatus>();
            IsRouteSearchResultVisible = false;
            // Assigned through the field, so no change notification is raised here, unlike the
            // surrounding properties.
            isVisibleRouteSelectGrid = true;
            IsRouteSearchFailed = false;
            IsRouteGuideConfirmDialogVisible = false;

            // 画面遷移前に使用されたタグを
            // 画面遷移後に使用されないようnullで上書き
            specifiedConditionSearchRouteType = MFRouteSearchModel.MFRouteSearchRouteType.Unknown;
            // Clears any requested route type and parameter, so the first InitScreen after
            // creation starts from the all-routes state.
            specifiedConditionSearchParameter = null;

            // Must run in the constructor because it also creates the confirm dialog's agree and
            // cancel commands.
            InitializeDialogRouteGuideConfirm();
        }

        /// <summary>
        /// Clears the time, toll and distance, then sets the tabs and car/walk buttons from
        /// specifiedConditionSearchRouteType, so InitScreen must store that type before calling
        /// here.
        /// </summary>
        private void SetInvalidScreen()
        {
            Time = "";
            Toll = "";
            Distance = "";
            switch (specifiedConditionSearchRouteType)
            {
                // Unknown shares the normal case: a full search opens on the normal car route.
                case MFRouteSearchModel.MFRouteSearchRouteType.Unknown:
                case MFRouteSearchModel.MFRouteSearchRouteType.NormalRouteTag:
                    NormalRouteTextColor = Colors.CommonFontWhiteFF;
                    HighWayRouteTextColor = Colors.CommonFontGrayFF;
                    GeneralRouteTextColor = Colors.CommonFontGrayFF;
                    NormalRouteBarColor = Colors.CommonUiApplicationFF;
                    HighWayRouteBarColor = Colors.CommonPartsDarkGrayFF;
                    GeneralRouteBarColor = Colors.CommonPartsDarkGrayFF;
                    SelectCarWalkTab = CarWalkTabType.Car;
                    IsVisibleRouteSelectGrid = true;
                    SelectRouteTab = RouteTabType.Normal;
                    WalkRouteButton = MFUtility.ImagePath(Images.RouteSearchResultWalkPassive);
                    CarRouteButton = MFUtility.ImagePath(Images.RouteSearchResultCarActive);
                    break;
                case MFRouteSearchModel.MFRouteSearchRouteType.HighwayRouteTag:
                    NormalRouteTextColor = Colors.CommonFontGrayFF;
                    HighWayRouteTextColor = Colors.CommonFontWhiteFF;
                    GeneralRouteTextColor = Colors.CommonFontGrayFF;
                    NormalRouteBarColor = Colors.CommonPartsDarkGrayFF;
                    HighWayRouteBarColor = Colors.CommonUiApplicationFF;
                    GeneralRouteBarColor = Colors.CommonPartsDarkGrayFF;
                    SelectCarWalkTab = CarWalkTabType.Car;
                    IsVisibleRouteSelectGrid = true;
                    SelectRouteTab = RouteTabType.HighWay;
                    WalkRouteButton = MFUtility.ImagePath(Images.RouteSearchResultWalkPassive);
                    CarRouteButton = MFUtility.ImagePath(Images.RouteSearchResultCarActive);
                    break;
                case MFRouteSearchModel.MFRouteSearchRouteType.GeneralRouteTag:
                    NormalRouteTextColor = Colors.CommonFontGrayFF;
                    HighWayRouteTextColor = Colors.CommonFontGrayFF;
                    GeneralRouteTextColor = Colors.CommonFontWhiteFF;
                    NormalRouteBarColor = Colors.CommonPartsDarkGrayFF;
                    HighWayRouteBarColor = Colors.CommonPartsDarkGrayFF;
                    GeneralRouteBarColor = Colors.CommonUiApplicationFF;
                    SelectCarWalkTab = CarWalkTabType.Car;
                    IsVisibleRouteSelectGrid = true;
                    SelectRouteTab = RouteTabType.General;
                    WalkRouteButton = MFUtility.ImagePath(Images.RouteSearchResultWalkPassive);
                    CarRouteButton = MFUtility.ImagePath(Images.RouteSearchResultCarActive);
                    break;
                // A walk-only search shows walk mode with the route tabs hidden.
                case MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag:
                    SelectCarWalkTab = CarWalkTabType.Walk;
                    IsVisibleRouteSelectGrid = false;
                    WalkRouteButton = MFUtility.ImagePath(Images.RouteSearchResultWalkActive);
                    CarRouteButton = MFUtility.ImagePath(Images.RouteSearchResultCarPassive);

                    // The car tab state is still reset to normal, so switching back to car mode
                    // does not inherit a tab from an earlier search.
                    SelectRouteTab = RouteTabType.Normal;
                    NormalRouteTextColor = Colors.CommonFontWhiteFF;
                    HighWayRouteTextColor = Colors.CommonFontGrayFF;
                    GeneralRouteTextColor = Colors.CommonFontGrayFF;
                    NormalRouteBarColor = Colors.CommonUiApplicationFF;
                    HighWayRouteBarColor = Colors.CommonPartsDarkGrayFF;
                    GeneralRouteBarColor = Colors.CommonPartsDarkGrayFF;
                    break;
            }
        }

        /// <summary>
        /// Handles a finished route of any type: it records success, shows the result if that route
        /// is selected, and in all-routes mode asks for the next route.
        /// </summary>
        private void RouteSearchComplete(object sender, MFRouteSearchModel.MFRouteSearchCompleteArgs args)
        {
            // ルート探索の状態を保存
            MFRouteSearchStatus rss =new MFRouteSearchStatus();
            // Stored before anything else so that later tab handlers find this route and stop
            // showing the waiting indicator for it.
            rss.searchStatus = RouteSearchStatus.Searched;
            routeSearchStatus[args.RouteTag] = rss;

            // Pins are set and the indicator closed only when the finished route is the selected
            // one; for example, if the highway route finishes while the normal tab is selected,
            // the indicator stays until the normal route completes.
            if (args.RouteTag == GetSelectRouteTag())
            {
                // ルート探索結果を設定
                RouteSearch.SetRoutePointPin(args.RouteTag);

                // ルート探索を行っているインジケーータ非表示
                CloseIndicator();
            }
                
            // 車の場合
            if (SelectCarWalkTab == CarWalkTabType.Car)
            {
                // The route line shown is the one for the current selection, not necessarily the
                // route that just finished.
                switch (SelectRouteTab)
                {
                    case RouteTabType.Normal:
                        RouteSearch.ShowRouteLine(MFRouteSearchModel.MFRouteSearchRouteType.NormalRouteTag);
                        break;
                    case RouteTabType.HighWay:
                        RouteSearch.ShowRouteLine(MFRouteSearchModel.MFRouteSearchRouteType.HighwayRouteTag);
                        break;
                    case RouteTabType.General:
                        RouteSearch.ShowRouteLine(MFRouteSearchModel.MFRouteSearchRouteType.GeneralRouteTag);
                        break;
                    default:
                        break;
                }
            }
            // 徒歩
            else
            {
                RouteSearch.ShowRouteLine(MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag);
            }

            // Time, toll and distance are refreshed only for the selected route, so background
            // completions do not overwrite what the user sees.
            if (args.RouteTag == GetSelectRouteTag())
            {
                UpdateRouteSearchResultInformation(args.RouteTag);
            }

            // The model's args decide whether to zoom to fit; the fit uses the selected route, not
            // args.RouteTag.
            if (args.IsFitScale)
            {
                FitRouteScaleToDisplay();
            }

            // Chaining happens only in all-routes mode; a single-route search stops after its one
            // result.
            if (specifiedConditionSearchRouteType == MFRouteSearchModel.MFRouteSearchRouteType.Unknown)
            {
                RouteSearch.SearchNextRoute();
            }
        }

        /// <summary>
        /// Records a failed route and, if it is the selected one, shows the failure; the indicator
        /// is closed for any failed route, selected or not.
        /// </summary>
        private void RouteSearchError(object sender, MFRouteSearchModel.MFRouteSearchErrorArgs args)
        {
            // ルート探索を行っているインジケータ非表示
            CloseIndicator();

            // ルート探索の状態を保存
            MFRouteSearchStatus rss = new MFRouteSearchStatus();
            rss.searchStatus = RouteSearchStatus.SearchError;
            rss.errorMessage = args.ErrorMessage;
            // The message is kept so that selecting this route later makes IsShowRouteSearchFail
            // show the same error again.
            routeSearchStatus[args.RouteTag] = rss;

            MFRouteSearchModel.MFRouteSearchRouteType routeType = GetSelectRouteTag();
            // Only a failure of the selected route marks the screen failed, shows the dialog and
            // hides that route's line.
            if (routeType == args.RouteTag)
            {
                IsRouteSearchFailed = true;
                ShowRouteSearchErrorDialog(args.ErrorMessage);
                RouteSearch.HideRouteLine(routeType);
            }

            // Even after an error, the all-routes search moves on to the next route type.
            if (specifiedConditionSearchRouteType == MFRouteSearchModel.MFRouteSearchRouteType.Unknown)
            {
                RouteSearch.SearchNextRoute();
            }
            // Re-enables the start-guide button, since a preparation started earlier may end in
            // this error instead of PreparingRouteGuideComplete.
            canClickStartRouteGuide = true;
        }

        /// <summary>
        /// Sends a DisplayAlert request carrying the failure title, the given message and an OK
        /// button; the view that subscribes to this message key shows the alert.
        /// </summary>
        private void ShowRouteSearchErrorDialog(string message)
        {
            MFDisplayAlertParameter param = new MFDisplayAlertParameter()
            {
                Title = Strings.DialogRouteResultFailTitle,
                Message = message,
                Cancel = Strings.CommonPartsOK
            };
            var command = new MFShowCommonViewMessage()
            {
                Message = MFShowCommonViewMessage.MFMessage.DisplayAlert,
                Parameter = param
            };
            // The message key is the enum member's name, which must match the string the
            // subscriber registered with.
            MessagingCenter.Send<MFShowCommonViewMessage>(command, MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString());
        }

        /// <summary>
        ///  ルート誘導用のルート取得完了時に呼ばれます。
        /// </summary>
        private void PreparingRouteGuideComplete(object sender, EventArgs args)
        {
            // Guidance is ready: the requested route type and parameter are cleared so the next
            // search starts in all-routes mode.
            specifiedConditionSearchRouteType = MFRouteSearchModel.MFRouteSearchRouteType.Unknown;
            specifiedConditionSearchParameter = null;

            // Restores the saved scale level and clears the map state saved for this screen before
            // the screen closes.
            RouteSearch.LoadScaleLevel();
            RouteSearch.ClearMapStatus();
            CloseIndicator();
            canClickStartRouteGuide = true;

            // The order is: clear the search results, close the result screen, then switch to
            // guide mode.
            var clearSearchResultMessage = new MFPropertyChangedMessage()
            {
                Message = MFPropertyChangedMessage.MFMessage.ClearSearchResult
            };
            MessagingCenter.Send<MFPropertyChangedMessage>(clearSearchResultMessage, MFPropertyChangedMessage.MFMessage.ClearSearchResult.ToString());
            // ルート探索結果画面を終了
            var finishMessage = new MFPushPageMessage()
            {
                Message = MFPushPageMessage.MFMessage.PushFinishRouteSearch
            };
            // Same finish message as the back button, so the result screen closes the same way.
            MessagingCenter.Send<MFPushPageMessage>(finishMessage, MFPushPageMessage.MFMessage.PushFinishRouteSearch.ToString());

            // ルート誘導タブに移行 
            var guidMessage = new MFPropertyChangedMessage()
            {
                Message = MFPropertyChangedMessage.MFMessage.StartGuideMode
            };
            // Sent last so that guide mode starts after the result screen has been asked to close.
            MessagingCenter.Send<MFPropertyChangedMessage>(guidMessage, MFPropertyChangedMessage.MFMessage.StartGuideMode.ToString());
        }

        /// <summary>
        /// 一般をタップ
        /// </summary>
        private void TapNormalTab()
        {
            // Car route tabs do nothing in walk mode.
            if (SelectCarWalkTab == CarWalkTabType.Walk)
            {
                return;
            }

            // When one car route type was requested, only that type exists, so taps on the other
            // tabs are ignored; in all-routes mode every tab responds.
            if (specifiedConditionSearchRouteType != MFRouteSearchModel.MFRouteSearchRouteType.Unknown
                && specifiedConditionSearchRouteType != MFRouteSearchModel.MFRouteSearchRouteType.NormalRouteTag)
            {
                return;
            }

            SelectRouteTab = RouteTabType.Normal;
            NormalRouteTextColor = Colors.CommonFontWhiteFF;
            HighWayRouteTextColor = Colors.CommonFontGrayFF;
            GeneralRouteTextColor = Colors.CommonFontGrayFF;
            NormalRouteBarColor = Colors.CommonUiApplicationFF;
            HighWayRouteBarColor = Colors.CommonPartsDarkGrayFF;
            GeneralRouteBarColor = Colors.CommonPartsDarkGrayFF;

            // If the selected route already failed, the error is shown again and nothing is drawn.
            if (IsShowRouteSearchFail())
            {
                return;
            }

            // The route is still being searched: the indicator is shown and RouteSearchComplete
            // will close it and draw the route when this tag finishes.
            if (!routeSearchStatus.ContainsKey(MFRouteSearchModel.MFRouteSearchRouteType.NormalRouteTag))
            {
                // ルート探索を行っているインジケーータ表示
                OpenIndicator(Strings.RouteResultPreparingRoute, true);
                return;
            }

            // The route is ready, so its line and numbers are shown at once.
            RouteSearch.ShowRouteLine(MFRouteSearchModel.MFRouteSearchRouteType.NormalRouteTag);
            UpdateRouteSearchResultInformation(MFRouteSearchModel.MFRouteSearchRouteType.NormalRouteTag);
        }

        /// <summary>
        /// 高速優先をタップ
        /// </summary>
        private void TapHighwayTab()
        {
            // Same rules as TapNormalTab, applied to the highway-priority route.
            if (SelectCarWalkTab == CarWalkTabType.Walk)
            {
                return;
            }

            // Only all-routes mode or a highway-only request lets this tab be selected.
            if (specifiedConditionSearchRouteType != MFRouteSearchModel.MFRouteSearchRouteType.Unknown
                && specifiedConditionSearchRouteType != MFRouteSearchModel.MFRouteSearchRouteType.HighwayRouteTag)
            {
                return;
            }

            SelectRouteTab = RouteTabType.HighWay;
            NormalRouteTextColor = Colors.CommonFontGrayFF;
            HighWayRouteTextColor = Colors.CommonFontWhiteFF;
            GeneralRouteTextColor = Colors.CommonFontGrayFF;
            NormalRouteBarColor = Colors.CommonPartsDarkGrayFF;
            HighWayRouteBarColor = Colors.CommonUiApplicationFF;
            GeneralRouteBarColor = Colors.CommonPartsDarkGrayFF;


            if (IsShowRouteSearchFail())
            {
                return;
            }

            if (!routeSearchStatus.ContainsKey(MFRouteSearchModel.MFRouteSearchRouteType.HighwayRouteTag))
            {
                // ルート探索を行っているインジケーータ表示
                OpenIndicator(Strings.RouteResultPreparingRoute, true);
                return;
            }

            RouteSearch.ShowRouteLine(MFRouteSearchModel.MFRouteSearchRouteType.HighwayRouteTag);
            UpdateRouteSearchResultInformation(MFRouteSearchModel.MFRouteSearchRouteType.HighwayRouteTag);
        }

        /// <summary>
        /// 下道優先タップ
        /// </summary>
        private void TapGeneralTab()
        {
            // Same rules as TapNormalTab, applied to the general-road route.
            if (SelectCarWalkTab == CarWalkTabType.Walk)
            {
                return;
            }

            // Only all-routes mode or a general-only request lets this tab be selected.
            if (specifiedConditionSearchRouteType != MFRouteSearchModel.MFRouteSearchRouteType.Unknown
                && specifiedConditionSearchRouteType != MFRouteSearchModel.MFRouteSearchRouteType.GeneralRouteTag)
            {
                return;
            }

            SelectRouteTab = RouteTabType.General;
            NormalRouteTextColor = Colors.CommonFontGrayFF;
            HighWayRouteTextColor = Colors.CommonFontGrayFF;
            GeneralRouteTextColor = Colors.CommonFontWhiteFF;
            NormalRouteBarColor = Colors.CommonPartsDarkGrayFF;
            HighWayRouteBarColor = Colors.CommonPartsDarkGrayFF;
            GeneralRouteBarColor = Colors.CommonUiApplicationFF;

            if (IsShowRouteSearchFail())
            {
                return;
            }

            if (!routeSearchStatus.ContainsKey(MFRouteSearchModel.MFRouteSearchRouteType.GeneralRouteTag))
            {
                // ルート探索を行っているインジケーータ表示
                OpenIndicator(Strings.RouteResultPreparingRoute, true);
                return;
            }

            RouteSearch.ShowRouteLine(MFRouteSearchModel.MFRouteSearchRouteType.GeneralRouteTag);
            UpdateRouteSearchResultInformation(MFRouteSearchModel.MFRouteSearchRouteType.GeneralRouteTag);
        }

        /// <summary>
        /// 徒歩タブ
        /// </summary>
        public void TapWalkTab()
        {
            // Switches to walk mode without checking the requested route type;
            // ClickWalkRouteButton does that check before calling here.
            SelectCarWalkTab = CarWalkTabType.Walk;
            IsVisibleRouteSelectGrid = false;

            if (IsShowRouteSearchFail())
            {
                return;
            }

            // Walk results not yet received leave the indicator up until RouteSearchComplete
            // handles the walk tag.
            if (!routeSearchStatus.ContainsKey(MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag))
            {
                // ルート探索を行っているインジケーータ表示
                OpenIndicator(Strings.RouteResultPreparingRoute, true);
                return;
            }

            // Walk mode has its own pins, so they are set before the line is drawn.
            RouteSearch.SetRoutePointPin(MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag);
            RouteSearch.ShowRouteLine(MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag);
            UpdateRouteSearchResultInformation(MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag);
        }

        /// <summary>
        /// ルート探索情報を更新
        /// </summary>
        /// <param name="route"></param>
        private void UpdateRouteSearchResultInformation(MFRouteSearchModel.MFRouteSearchRouteType route)
        {
            // Reads the totals of the given route's search result and formats them for display; it
            // assumes a navigation target for that route exists, which the callers make sure of by
            // checking routeSearchStatus or the completed tag first.
            MFNavigationTarget nt = RouteSearch.GetNavigationTarget(route);
            // The time text joins two renderings of the same total time, one from
            // convertTimeWithSecond and one from convertTimeWithSecondFromNow.
            Time = MFUtility.convertTimeWithSecond(nt.RouteSearchResult.GetTotalTime())
                + MFUtility.convertTimeWithSecondFromNow(nt.RouteSearchResult.GetTotalTime());
            Toll = MFUtility.convertYen(nt.RouteSearchResult.GetTotalToll());
            Distance = MFUtility.convertDistanceWithMeter(nt.RouteSearchResult.GetTotalDistance());
        }

        /// <summary>
        /// 車情報をタップ
        /// </summary>
        public void TapCarTab()
        {
            // Mode is switched to car before GetSelectRouteTag is called, so it returns the
            // remembered car tab rather than the walk tag.
            SelectCarWalkTab = CarWalkTabType.Car;
            IsVisibleRouteSelectGrid = true;
            MFRouteSearchModel.MFRouteSearchRouteType routeType = GetSelectRouteTag();

            // Pins are set for the car route before the tab handler redraws its line and numbers.
            RouteSearch.SetRoutePointPin(routeType);

            // Re-runs the handler of the remembered tab so colors, error state, indicator and line
            // are all refreshed by one path.
            switch (this.SelectRouteTab)
            {
                case RouteTabType.Normal:
                    TapNormalTab();
                    break;
                case RouteTabType.HighWay:
                    TapHighwayTab();
                    break;
                case RouteTabType.General:
                    TapGeneralTab();
                    break;
                default:
                    TapNormalTab();
                    break;
            }

        }

        /// <summary>
        /// ルート探索をキャンセルする場合呼び出し
        /// </summary>
        protected override void CancelRouteSearch()
        {
            // Clears the requested route state, stops the search and leaves the result screen back
            // to the previous page.
            specifiedConditionSearchRouteType = MFRouteSearchModel.MFRouteSearchRouteType.Unknown;
            specifiedConditionSearchParameter = null;

            RouteSearch.CancelRouteSearch();

            // ルート探索を行っているインジケーータ非表示
            CloseIndicator();
            // Re-enabled because a pending guide preparation will no longer report back.
            canClickStartRouteGuide = true;

            // ルート探索結果画面終了
            var finishMessage = new MFPushPageMessage()
            {
                Message = MFPushPageMessage.MFMessage.PushBackRouteSearchResult
            };
            // Uses the back message, unlike the back button, which sends the finish message.
            MessagingCenter.Send<MFPushPageMessage>(finishMessage, MFPushPageMessage.MFMessage.PushBackRouteSearchResult.ToString());
        }

        /// <summary>
        /// 戻るボタンが押下されます。
        /// </summary>
        private void ClickBackButton()
        {
            // キャンセル処理
            specifiedConditionSearchRouteType = MFRouteSearchModel.MFRouteSearchRouteType.Unknown;
            // Resets the requested route state so a later InitScreen is not affected by this
            // screen.
            specifiedConditionSearchParameter = null;

            // After stopping the search, the map state saved for this screen is restored and the
            // drawn routes are removed.
            RouteSearch.CancelRouteSearch();
            RouteSearch.LoadMapStatus();
            RouteSearch.ClearGeometories();

            // ルート探索結果画面終了
            var finishMessage = new MFPushPageMessage()
            {
                Message = MFPushPageMessage.MFMessage.PushFinishRouteSearch
            };
            // Finishes the route search flow entirely instead of returning to the previous page.
            MessagingCenter.Send<MFPushPageMessage>(finishMessage, MFPushPageMessage.MFMessage.PushFinishRouteSearch.ToString());
        }

        /// <summary>
        /// 車ルートボタンが押下されます。
        /// </summary>
        private void ClickCarRouteButton()
        {
            // 徒歩の再探索時の場合
            if (specifiedConditionSearchRouteType == MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag)
            {
                // A walk-only re-search has no car routes, so the car button is ignored.
                return;
            }

            WalkRouteButton = MFUtility.ImagePath(Images.RouteSearchResultWalkPassive);
            CarRouteButton = MFUtility.ImagePath(Images.RouteSearchResultCarActive);
            TapCarTab();
        }

        /// <summary>
        /// 徒歩ルートボタンが押下されます。
        /// </summary>
        private void ClickWalkRouteButton()
        {
            // 車の再探索時(ポイント定義検索時)の場合
            // 再探索してるので、ボタンを押せないように
            if ((specifiedConditionSearchRouteType != MFRouteSearchModel.MFRouteSearchRouteType.Unknown
                && specifiedConditionSearchRouteType != MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag))
            {
                // Any car route type requested means no walk route is being searched, so the walk
                // button is ignored; all-routes mode and walk requests pass.
                return;
            }

            // The button images are swapped here because TapWalkTab itself does not change them.
            WalkRouteButton = MFUtility.ImagePath(Images.RouteSearchResultWalkActive);
            CarRouteButton = MFUtility.ImagePath(Images.RouteSearchResultCarPassive);
            TapWalkTab();
        }

        private void ClickConfirmDialogAgreeButton()
        {
            // The preference is stored only when the dialog item exists and its checkbox is on, so
            // the confirm dialog is skipped on later starts.
            if (DialogRouteGuideConfirmItem != null && true == DialogRouteGuideConfirmItem.IsDontAskFuture)
            {
                // 今後表示しないフラグON
                MFUserPreferenceModel.Instance.RouteGuideDontAskFutureStatus = true;
            }
            // ダイアログを閉じる
            var message = new MFShowCommonViewMessage()
            {
                Message = MFShowCommonViewMessage.MFMessage.DialogClose
            };
            // The dialog is closed before guide preparation starts.
            MessagingCenter.Send<MFShowCommonViewMessage>(message, MFShowCommonViewMessage.MFMessage.DialogClose.ToString());

            // Starts preparation directly; the double-tap flag was already reset when the dialog
            // was shown.
            PreparingRouteGuide();
        }

        private void ClickConfirmDialogCancelButton()
        {
            // ダイアログを閉じる
            var message = new MFShowCommonViewMessage()
            {
                Message = MFShowCommonViewMessage.MFMessage.DialogClose
            };
            // Cancel only closes the dialog; nothing about the route or preferences changes.
            MessagingCenter.Send<MFShowCommonViewMessage>(message, MFShowCommonViewMessage.MFMessage.DialogClose.ToString());
        }

        /// <summary>
        /// 編集ボタンが押下されます。
        /// </summary>
        private void ClickEditButton()
        {
            // Leaves for the edit page: clears the requested route state, stops the search and
            // removes drawn routes, but does not restore the saved map state as the back button
            // does.
            specifiedConditionSearchRouteType = MFRouteSearchModel.MFRouteSearchRouteType.Unknown;
            specifiedConditionSearchParameter = null;

            // ルート探索をキャンセル
            RouteSearch.CancelRouteSearch();
            // Drawn route geometries are removed before returning to the previous page.
            RouteSearch.ClearGeometories();

            // ルート探索結果画面から戻る
            var finishMessage = new MFPushPageMessage
            {
                Message = MFPushPageMessage.MFMessage.PushBackRouteSearchResult
            };
            MessagingCenter.Send<MFPushPageMessage>(finishMessage, MFPushPageMessage.MFMessage.PushBackRouteSearchResult.ToString());
        }

        /// <summary>
        /// 表示されている経路の種別を取得
        /// </summary>
        /// <returns></returns>
        private MFRouteSearchModel.MFRouteSearchRouteType GetSelectRouteTag()
        {
            // Maps the current selection to a route type: car mode returns the tab's route type
            // and walk mode always returns the walk tag, whatever SelectRouteTab holds.
            MFRouteSearchModel.MFRouteSearchRouteType routeType;
            if (SelectCarWalkTab == CarWalkTabType.Car)
            {
                switch (SelectRouteTab)
                {
                    case RouteTabType.Normal:
                        routeType = MFRouteSearchModel.MFRouteSearchRouteType.NormalRouteTag;
                        break;
                    case RouteTabType.HighWay:
                        routeType = MFRouteSearchModel.MFRouteSearchRouteType.HighwayRouteTag;
                        break;
                    case RouteTabType.General:
                        routeType = MFRouteSearchModel.MFRouteSearchRouteType.GeneralRouteTag;
                        break;
                    default:
                        // In car mode a tab value other than the three car tabs cannot be mapped
                        // and raises an exception.
                        throw new ArgumentOutOfRangeException(SelectRouteTab.ToString());
                }
            }
            else
            {
                routeType = MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag;
            }
            return routeType;
        }

        /// <summary>
        /// 経路誘導ボタン押下処理
        /// </summary>
        private async void ClickStartRouteGuide()
        {
            // Guards the start-guide flow against repeated taps; a blocked tap is only logged.
            if (false == canClickStartRouteGuide)
            {
                // ボタンがタップ可能でない場合はログ出力
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Info, "canClickStartRouteGuide is false");
                return;
            }
            // 連続タップ防止フラグをいったん立てる
            canClickStartRouteGuide = false;

            // ルート探索が失敗している場合誘導開始しない。
            if (isRouteSearchFailed)
            {
                // A failed selected route cannot be guided, so the flag is restored and nothing
                // else happens.
                canClickStartRouteGuide = true;
                return;
            }

            // GAにルート区分の集計
            string GARoute = string.Empty;
            // The selected route decides the analytics route-kind action; unknown types send an
            // empty action.
            var routeType = GetSelectRouteTag();
            switch (routeType)
            {
                case MFRouteSearchModel.MFRouteSearchRouteType.NormalRouteTag:
                    GARoute = GoogleAnalytics.GAActionCarNormal;
                    break;
                case MFRouteSearchModel.MFRouteSearchRouteType.HighwayRouteTag:
                    GARoute = GoogleAnalytics.GAActionCarHighWay;
                    break;
                case MFRouteSearchModel.MFRouteSearchRouteType.GeneralRouteTag:
                    GARoute = GoogleAnalytics.GAActionCarGeneral;
                    break;
                case MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag:
                    GARoute = GoogleAnalytics.GAActionWalk;
                    break;
                default:
                    GARoute = string.Empty;
                    break;
            }

            // Route kind is tracked before the location checks, so it is recorded even if guidance
            // does not start.
            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryRouteKind, GARoute, string.Empty);

            // ルートの距離(m)を取得
            var routeDistance = RouteSearch.GetNavigationTarget(routeType).
                                RouteSearchResult.GetTotalDistance();

            // 距離によりカテゴリ設定
            string GADistance = string.Empty;
            // Each branch includes its lower bound, so 12,500 m falls in 10km to 30km, exactly
            // 5,000 m falls in 5km to 10km, and 1,000,000 m or more falls in the last bucket.
            if(routeDistance < distance1km)
            {
                // 1km未満
                GADistance = GoogleAnalytics.GAActionRouteDistance_LessThan1km;
            }
            else if(distance1km <= routeDistance && routeDistance < distance5km)
            {
                // 1km~5km
                GADistance = GoogleAnalytics.GAActionRouteDistance_1km_Between_5km;
            }
            else if(distance5km <= routeDistance && routeDistance < distance10km)
            {
                // 5km~10km
                GADistance = GoogleAnalytics.GAActionRouteDistance_5km_Between_10km;
            }
            else if(distance10km <= routeDistance && routeDistance < distance30km)
            {
                // 10km~30km
                GADistance = GoogleAnalytics.GAActionRouteDistance_10km_Between_30km;
            }
            else if(distance30km <= routeDistance && routeDistance < distance50km)
            {
                // 30km~50km
                GADistance = GoogleAnalytics.GAActionRouteDistance_30km_Between_50km;
            }
            else if(distance50km <= routeDistance && routeDistance < distance100km)
            {
                // 50km~100km
                GADistance = GoogleAnalytics.GAActionRouteDistance_50km_Between_100km;
            }
            else if(distance100km <= routeDistance && routeDistance < distance200km)
            {
                // 100km~200km
                GADistance = GoogleAnalytics.GAActionRouteDistance_100km_Between_200km;
            }
            else if(distance200km <= routeDistance && routeDistance < distance300km)
            {
                // 200km~300km
                GADistance = GoogleAnalytics.GAActionRouteDistance_200km_Between_300km;
            }
            else if(distance300km <= routeDistance && routeDistance < distance400km)
            {
                // 300km~400km
                GADistance = GoogleAnalytics.GAActionRouteDistance_300km_Between_400km;
            }
            else if(distance400km <= routeDistance && routeDistance < distance500km)
            {
                // 400km~500km
                GADistance = GoogleAnalytics.GAActionRouteDistance_400km_Between_500km;
            }
            else if(distance500km <= routeDistance && routeDistance < distance1000km)
            {
                // 500km~1000km
                GADistance = GoogleAnalytics.GAActionRouteDistance_500km_Between_1000km;
            }
            else
            {
                // 1000km~
                GADistance = GoogleAnalytics.GAActionRouteDistance_MoreThan1000km;
            }

            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryRouteDistance, GADistance, string.Empty);

            // Location must be enabled; on failure the flag is restored and guidance is not
            // started.
            var isLocationSettingEnable = 
                await MFLocationControlModel.Instance.CheckLocationSettingEnable();
            if (!isLocationSettingEnable)
            {
                // ボタンがタップ可能に戻す
                canClickStartRouteGuide = true;
                return;
            }

            // The same early return applies when the play services check fails.
            if (!MFLocationControlModel.Instance.CheckGooglePlayServiceEnable())
            {
                // ボタンがタップ可能に戻す
                canClickStartRouteGuide = true;
                return;
            }

            // 今後表示しないフラグが立ってるかどうか判定
            if (MFUserPreferenceModel.Instance.RouteGuideDontAskFutureStatus)
            {
                // ルート誘導準備開始
                PreparingRouteGuide();
            }
            else
            {
                // ダイアログを表示する
                var message = new MFShowCommonViewMessage()
                {
                    Message = MFShowCommonViewMessage.MFMessage.DialogRouteGuideConfirm
                };
                // Asks the view to show the confirm dialog; its agree command will start
                // preparation, so the button is re-enabled here instead of waiting for a
                // completion event.
                MessagingCenter.Send<MFShowCommonViewMessage>
                    (message, MFShowCommonViewMessage.MFMessage.DialogRouteGuideConfirm.ToString());

                // ボタンがタップ可能に戻す
                canClickStartRouteGuide = true;

            }
        }

        /// <summary>
        /// ブックマーク登録ボタン押下処理
        /// </summary>
        private async void ClickBookmark()
        {
            // インジケータ開始
            ShowBookmarkIndicator();

            // The indicator is shown before the await and hidden after both the success and
            // failure paths.
            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryRouteSearchResult,
                                               GoogleAnalytics.GAActionRegisterBookmark, string.Empty);

            // ブックマーク登録に必要なデータを取得
            MFBookmarkRouteModel bookmarkRouteModel = MFBookmarkRouteModel.Instance;
            // The selected route's navigation target is converted into a bookmark item, so the
            // route kept is the one currently on screen.
            MFBookmarkRouteItem item = bookmarkRouteModel.ConvertNavigationTargetToBookmarkRouteItem(
                RouteSearch.GetNavigationTarget(GetSelectRouteTag()));

            // ブックマークルートにデータを登録
            var insertResult = await bookmarkRouteModel.InsertRoute(item);

            // A failed insert shows a dialog whose wording depends on BookmarkResultErrorMessage.
            if (insertResult)
            {
                // 登録成功のトースト表示
                MFToast.Show(Strings.BookmarkInsertRouteSucceedMessage, MFToast.LENGTH_LONG);
            }
            else
            {
                //　ブックマークルートの登録に失敗した場合、エラーダイアログを表示する
                ShowRouteBookmarkInsertErrorAlertDialog();
            }

            // インジケータ終了
            HideBookmarkIndicator();
        }

        /// <summary>
        /// 共有ボタンが押下されたら共有ダイアログ表示
        /// </summary>
        private void ClickShare()
        {
            // Tracks the share action, then hands the selected route's navigation target to the
            // share model.
            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryRouteSearchResult,
                                               GoogleAnalytics.GAActionShare, string.Empty);
            MFNavigationTarget navigationTarget = RouteSearch.GetNavigationTarget(GetSelectRouteTag());
            MFShareModel.Instance.ShareRoute(navigationTarget);
        }


        /// <summary>
        /// ルート誘導準備開始
        /// </summary>
        private void PreparingRouteGuide()
        {
            // 実位置開始
            var startLocationMessage = new MFPropertyChangedMessage()
            {
                Message = MFPropertyChangedMessage.MFMessage.StartLocation
            };
            // Starts location, shows the preparing indicator and marks the selected route for
            // guidance; completion arrives through PreparingRouteGuideComplete or
            // RouteSearchError.
            MessagingCenter.Send<MFPropertyChangedMessage>(startLocationMessage, MFPropertyChangedMessage.MFMessage.StartLocation.ToString());
            // 取得中のインジケーター表示
            OpenIndicator(Strings.RouteGuidePreparing, true);

            // ルート誘導のルートと同じルートの種類を使用します
            MFGuideModel.GetInstance().NavigationTarget.RouteTag = GetSelectRouteTag();

            // ルート探索をキャンセルしてない場合
            if (!RouteSearch.CancelRouteSearchForGuide())
            {
                // Preparation with the requested parameter is started here only when
                // CancelRouteSearchForGuide returns false; a null parameter means all-routes mode.
                RouteSearch.PreparingRouteGuide(specifiedConditionSearchParameter);
            }
        }

        /// <summary>
        /// Checks the selected route's recorded status: on a recorded error it shows the error,
        /// hides that route's line and returns true; otherwise it clears IsRouteSearchFailed and
        /// returns false, including when the route has no status yet.
        /// </summary>
        private bool IsShowRouteSearchFail()
        {
            MFRouteSearchModel.MFRouteSearchRouteType routeType = GetSelectRouteTag();
            MFRouteSearchStatus status;
            if (routeSearchStatus.TryGetValue(routeType, out status)
                && status.searchStatus == RouteSearchStatus.SearchError)
            {
                // 失敗した場合は表示する
                IsRouteSearchFailed = true;
                ShowRouteSearchErrorDialog(status.errorMessage);
                RouteSearch.HideRouteLine(routeType);

                return true;
            }
            // A route still being searched counts as not failed, so callers go on to show the
            // waiting indicator.
            IsRouteSearchFailed = false;
            return false;
        }

         /// <summary>
        /// ルート誘導前の確認ダイアログの初期化
        /// </summary>
        private void InitializeDialogRouteGuideConfirm()
        {
            // Starts hidden with an unchecked checkbox image.
            IsRouteGuideConfirmDialogVisible = false;
            DialogRouteGuideConfirmItem = new MFRouteGuideConfirmDialogItemModel()
            {
                DontAskFutureCheckButton = MFUtility.ImagePath(Images.CommonCheckPassive)
            };
            // These commands are created here rather than with the other commands in the
            // constructor.
            ConfirmDialogAgreeClickedCommand = new Command(ClickConfirmDialogAgreeButton);
            ConfirmDialogCancelClickedCommand = new Command(ClickConfirmDialogCancelButton);
        }

        /// <summary>
        /// ブックマーク登録インジケータ開始
        /// </summary>
        private void ShowBookmarkIndicator()
        {
            // Asks the view to show the bookmark indicator, separate from the route indicator
            // opened by OpenIndicator.
            var message = new MFPropertyChangedMessage()
            {
                Message = MFPropertyChangedMessage.MFMessage.OpenBookmarkIndicator
            };
            MessagingCenter.Send(message, MFPropertyChangedMessage.MFMessage.OpenBookmarkIndicator.ToString());
        }

        /// <summary>
        /// ブックマーク登録インジケータ終了
        /// </summary>
        private void HideBookmarkIndicator()
        {
            // Pairs with ShowBookmarkIndicator and is called once ClickBookmark has finished
            // handling the insert result.
            var message = new MFPropertyChangedMessage()
            {
                Message = MFPropertyChangedMessage.MFMessage.CloseBookmarkIndicator
            };
            MessagingCenter.Send(message, MFPropertyChangedMessage.MFMessage.CloseBookmarkIndicator.ToString());
        }

        private void ShowRouteBookmarkInsertErrorAlertDialog()
        {
            // When the error message equals the account-confirmation text, a login prompt is shown
            // instead of the plain error dialog; dialogs are posted through
            // Device.BeginInvokeOnMainThread so they run on the UI thread.
            if (MFBookmarkRouteModel.Instance.BookmarkResultErrorMessage == Strings.MenuDialogMfidConfirmMessage)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    MFISimpleAlertDialog simpleAlertDialog = DependencyService.Get<MFISimpleAlertDialog>();
                    MFDialogParameter mfDialogParameter = new MFDialogParameter();
                    mfDialogParameter.Title = string.Empty;
                    mfDialogParameter.Message = MFBookmarkRouteModel.Instance.BookmarkResultErrorMessage;
                    mfDialogParameter.PositiveButtonTitle = Strings.MenuDialogMfidConfirmLoginButton;
                    // The login button sends the LoginPage message with a false parameter.
                    mfDialogParameter.PositiveEvent = () =>
                    {
                        var message = new MFSetupMainPageMessage()
                        {
                            Message = MFSetupMainPageMessage.MFMessage.LoginPage,
                            Parameter = false
                        };
                        MessagingCenter.Send<MFSetupMainPageMessage>(message, MFSetupMainPageMessage.MFMessage.LoginPage.ToString());
                    };
                    mfDialogParameter.NegativeButtonTitle = Strings.CommonPartsClose;
                    // Close does nothing beyond dismissing the dialog.
                    mfDialogParameter.NegativeEvent = () =>
                    {
                        return;
                    };
                    simpleAlertDialog.Show(mfDialogParameter);

                });
            }
            else
            {
                // Any other failure shows a titled error dialog with the model's error message and
                // only an OK button.
                Device.BeginInvokeOnMainThread(() =>
                {
                    MFISimpleAlertDialog simpleAlertDialog = DependencyService.Get<MFISimpleAlertDialog>();
                    MFDialogParameter mfDialogParameter = new MFDialogParameter();
                    mfDialogParameter.Title = Strings.BookmarkErrorAlertTitleInsert;
                    mfDialogParameter.Message = MFBookmarkRouteModel.Instance.BookmarkResultErrorMessage;
                    mfDialogParameter.PositiveButtonTitle = Strings.CommonPartsOK;
                    mfDialogParameter.PositiveEvent = () =>
                    {
                        return;
                    };
                    simpleAlertDialog.Show(mfDialogParameter);
                });
            }
        }

        /// <summary>
        /// Car or walk mode of the result screen.
        /// </summary>
        private enum CarWalkTabType
        {
            Car,
            Walk,
        }

        /// <summary>
        /// Outcome of one route type; errorMessage is filled only when searchStatus is SearchError.
        /// </summary>
        private struct MFRouteSearchStatus
        {
            public RouteSearchStatus searchStatus;
            public string errorMessage;
        }
        /// <summary>
        /// Stored states are Searched and SearchError; a route with no entry in routeSearchStatus
        /// is treated as still being searched.
        /// </summary>
        private enum RouteSearchStatus
        {
            NotSearch,
            Searched,
            SearchError
        }

        /// <summary>
        /// Selected car route tab, mapped to a route type by GetSelectRouteTag.
        /// </summary>
        private enum RouteTabType
        {
            Normal,
            HighWay,
            General,
            Walk
        }
    }
}
