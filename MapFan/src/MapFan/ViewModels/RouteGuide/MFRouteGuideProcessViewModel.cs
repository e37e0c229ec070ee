/*
 * Drives the route-guidance progress bar: current road name, arrival time with remaining distance,
 * and two GridLength values that split the bar between travelled and remaining parts. The
 * singleton also owns the one menu view model used by the guidance menu dialog. A menu tap resets
 * that menu view model, sets its car and mute flags from the current route and voice state, and
 * then asks for the dialog by message. WaitReturnRoute and InitializeGuideProcess reset the bar to
 * its empty state, the first with a waiting message and the second with blank text.
 */
using System;
using System.Windows.Input;

using Xamarin.Forms;
using LibUserPreference;

using MapFan.Base;
using MapFan.Common;
using LanvaRex.Common.Message;
using MapFan.Models.RouteGuide;
using MapFan.Models.RouteSearch;
using MapFan.Resources;
using MapFan.Utility;

namespace MapFan.ViewModels.RouteGuide
{
    /// <summary>
    /// 経路案内プロセスViewModel
    /// </summary>
    internal class MFRouteGuideProcessViewModel : MFViewModelBase
    {
        /// <summary>経路案内プロセスViewModelシングルトンインスタンス</summary>
        private static Lazy<MFRouteGuideProcessViewModel> instance = new Lazy<MFRouteGuideProcessViewModel>(() => { return new MFRouteGuideProcessViewModel(); });

        /// <summary>経路案内メニューViewModel</summary>
        private MFRouteGuideMenuViewModel routeGuideMenuViewModel;

        /// <summary>残距離の最小値</summary>
        private const double ProgressStart = 0.0;
        /// <summary>残距離の最大値</summary>
        private const double ProgressEnd = 100.0;

        /// <summary>現在の道路名</summary>
        private string roadName;
        /// <summary>目的地までの予想時間と距離</summary>
        private string destTimeDistance;
        /// <summary>進地点</summary>
        private GridLength routeProgress;
        /// <summary>残地点</summary>
        private GridLength routeRemain;

        /// <summary>
        /// シングルトンインスタンス
        /// </summary>
        public static MFRouteGuideProcessViewModel Instance
        {
            // Lazy builds the instance on first access, so the constructor and its
            // InitializeGuideProcess call run once.
            get { return instance.Value; }
        }

        /// <summary>
        /// 経路案内メニュー画像ソース
        /// </summary>
        public ImageSource MenuImage
        {
            get { return MFUtility.Image(Resources.Images.RouteGuideProgressBarButtonMenu); }
        }

        /// <summary>
        /// 地名検索画像ソース
        /// </summary>
        public ImageSource SearchImage
        {
            get { return MFUtility.Image(Resources.Images.RouteGuideProgressBarButtonSearch); }
        }

        /// <summary>
        /// 経路案内プロセスバー 現在地画像ソース
        /// </summary>
        public ImageSource ProgressBarCurrentImage
        {
            get { return MFUtility.Image(Resources.Images.RouteGuideProgressBarCurrent); }
        }

        /// <summary>
        /// 経路案内プロセスバー 出発地画像ソース
        /// </summary>
        public ImageSource ProgressBarStartImage
        {
            get { return MFUtility.Image(Resources.Images.RouteGuideProgressBarStart); }
        }

        /// <summary>
        /// 経路案内プロセスバー 目的地画像ソース
        /// </summary>
        public ImageSource ProgressBarGoalImage
        {
            get { return MFUtility.Image(Resources.Images.RouteGuideProgressBarGoal); }
        }

        /// <summary>
        /// 現在の道路名
        /// </summary>
        public string RoadName
        {
            get { return roadName; }
            set { SetProperty(ref roadName, value); }
        }

        /// <summary>
        /// 目的地までの予想時間と距離
        /// </summary>
        public string DestTimeDistance
        {
            get { return destTimeDistance; }
            set { SetProperty(ref destTimeDistance, value); }
        }

        /// <summary>
        /// 進地点
        /// </summary>
        public GridLength RouteProgress
        {
            get { return routeProgress; }
            set { SetProperty(ref routeProgress, value); }
        }

        /// <summary>
        /// 残地点
        /// </summary>
        public GridLength RouteRemain
        {
            get { return routeRemain; }
            set { SetProperty(ref routeRemain, value); }
        }

        /// <summary>
        /// 経路案内メニュー画像がタップされた時に実行するコマンド
        /// </summary>
        public ICommand MenuImageTappedCommand { get; private set; }

        /// <summary>
        /// 地名検索画像がタップされた時に実行するコマンド
        /// </summary>
        public ICommand SearchImageTappedCommand { get; private set; }

        /// <summary>
        /// 経路案内メニューViewModel取得
        /// </summary>
        public MFRouteGuideMenuViewModel RouteGuideMenuViewModel
        {
            // Always the instance created in the constructor, so the menu dialog and this view
            // model share its state.
            get { return routeGuideMenuViewModel; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private MFRouteGuideProcessViewModel()
        {
            // Sets initial property values before the commands and the menu view model are
            // created.
            InitializeGuideProcess();

            // 画像Tap時
            MenuImageTappedCommand = new Command(TappedMenuImage);
            SearchImageTappedCommand = new Command(TappedSearchImage);

            // The menu view model is created once and reused for every menu opening, so its tap
            // guard persists until TappedMenuImage calls Initialize.
            routeGuideMenuViewModel = new MFRouteGuideMenuViewModel();
        }

        /// <summary>
        /// 経路案内初期化時処理
        /// </summary>
        public void InitializeGuideProcess()
        {
            RoadName = string.Empty;
            DestTimeDistance = string.Empty;
            // A zero-width travelled column and a 1* remaining column make the remaining part fill
            // the whole bar.
            RouteProgress = new GridLength(ProgressStart);
            RouteRemain = new GridLength(1, GridUnitType.Star);
        }

        /// <summary>
        /// 経路取得完了待ち表示
        /// </summary>
        public void WaitReturnRoute()
        {
            RoadName = string.Empty;
            // The same empty-bar layout as initialization, but the time/distance text shows a
            // waiting message instead of blank.
            DestTimeDistance = Strings.RouteGuideProcessDestTimeDistanceWaitReturnRoute;
            RouteProgress = new GridLength(ProgressStart);
            RouteRemain = new GridLength(1, GridUnitType.Star);
        }

        /// <summary>
        /// 経路案内プロセスバー更新処理
        /// </summary>
        /// <param name="routeGuideProcessData">経路案内プロセスデータ</param>
        public void UpdateGuideProcess(MFRouteGuideProcessDataModel routeGuideProcessData)
        {
            // Null data leaves every property unchanged.
            if (routeGuideProcessData != null)
            {
                // A null road name becomes an empty string, so the bound label never receives
                // null.
                RoadName = routeGuideProcessData.RoadName ?? string.Empty;

                // 目的地到着予想時間
                var destTime = System.DateTime.Now.AddSeconds(routeGuideProcessData.DestTime);
                // 目的地までの距離
                var destDistance = MFUtility.convertDistanceWithMeter(routeGuideProcessData.DestDistance);

                // DestTime is taken as seconds from now, so 1800 at 10:00 gives a 10:30 DateTime.
                // The resource format string decides how that time and the converted distance
                // appear.
                DestTimeDistance = string.Format(Strings.RouteGuideProcessDestTimeDistance, destTime, destDistance);

                // RouteProgress is read as a percentage from 0 to ProgressEnd; values at or below
                // 0 give an empty travelled column.
                if (routeGuideProcessData.RouteProgress <= 0)
                {
                    RouteProgress = new GridLength(0, GridUnitType.Absolute);
                    RouteRemain = new GridLength(1, GridUnitType.Star);
                }
                else if (routeGuideProcessData.RouteProgress >= ProgressEnd)
                {
                    // At or beyond 100 the bar is fully travelled, so over-range values never
                    // produce a negative remaining width.
                    RouteProgress = new GridLength(1, GridUnitType.Star);
                    RouteRemain = new GridLength(0, GridUnitType.Absolute);
                }
                else
                {
                    // Star widths split the bar in proportion. For example, a progress of 30 gives
                    // 30* and 70*, so the columns take 30% and 70% of the width.
                    RouteProgress = new GridLength(routeGuideProcessData.RouteProgress, GridUnitType.Star);
                    RouteRemain = new GridLength(ProgressEnd - routeGuideProcessData.RouteProgress, GridUnitType.Star);
                }
            }
        }


        /// <summary>
        /// 経路案内メニューボタンタップ処理
        /// </summary>
        private void TappedMenuImage()
        {
            // プロパティ変更フラグのリセット
            routeGuideMenuViewModel.Initialize();

            // プロパティ変更フラグをModelから取得
            if (MFGuideModel.GetInstance().NavigationTarget.RouteTag == MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag
                || MFGuideModel.GetInstance().NavigationTarget.RouteTag == MFRouteSearchModel.MFRouteSearchRouteType.Unknown)
            {
                // Walking and unknown routes count as non-car, which disables walk-from-here and
                // voice in the menu, and mute is shown as off.
                routeGuideMenuViewModel.IsCar = false;
                routeGuideMenuViewModel.IsTemporaryMute = false;
            }
            else
            {
                routeGuideMenuViewModel.IsCar = true;
                // Car routes copy the voice control's current temporary-mute state, so the menu
                // opens showing the real mute status.
                routeGuideMenuViewModel.IsTemporaryMute = Models.NaviVoice.MFNaviVoiceControl.Instance.IsTemporaryMute;
            }

            // ダイアログ表示通知
            MessagingCenter.Send<MFShowCommonViewMessage>(new MFShowCommonViewMessage() { Message = MFShowCommonViewMessage.MFMessage.DialogRouteGuideMenu }, MFShowCommonViewMessage.MFMessage.DialogRouteGuideMenu.ToString());
        }

        /// <summary>
        /// 地名検索ボタンタップ処理
        /// </summary>
        private void TappedSearchImage()
        {
            // Only sends the push request; no analytics event is recorded for search.
            MessagingCenter.Send<MFPushPageMessage>(new MFPushPageMessage() { Message = MFPushPageMessage.MFMessage.PushSearch}, MFPushPageMessage.MFMessage.PushSearch.ToString());
        }

    }
}
