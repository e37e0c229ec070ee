/*
 * Handles the back action, the overlay dialogs and the progress indicators for the map screen,
 * plus starting a walking route and toggling trace. Dismiss closes one layer per call, and
 * CanPopoutViewByBackTapped checks the same conditions to decide whether back may leave the page.
 * Each ShowDialog method clears EnablePopoutViewByBackTapped, sets IsShowDialog and one visibility
 * flag, sometimes on the shared route search view model singletons. DismissDialog clears all of
 * those flags and then recomputes the back permission. The indicator methods set the message, the
 * cancel button and the back handling before turning ShowIndicator on.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LibGoogleAnalytics;
using LibLocation;
using LibMapFanSdk;
using MapFan.Base;
using MapFan.Models.Bookmark;
using MapFan.Models.History;
using MapFan.Models.Map;
using MapFan.Models.RouteGuide;
using MapFan.Models.RouteSearch;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.ViewModels.Bookmark;
using MapFan.ViewModels.Common;
using Xamarin.Forms;
using MapFan.ViewModels.RouteSearch;
using MapFan.ViewModels.RouteGuide;
using LibMapFanSdk.RouteSearch;
using LibMapFanSdk.Common;
using MapFan.Models.UserPreference;
using MapFan.Views.RouteSearch;
using MapFan.Models.LocationControl;
using MapFan.Models.SpotInfo;
using MapFan.Views;
using LanvaRex.Models.Map;
using LibLanvaRexSdk.RouteSearch;

namespace MapFan.ViewModels.Map
{
    /// <summary>
    ///     地図画面のViewModelクラス
    /// </summary>
    internal partial class MFMapViewModel : MFViewModelBase, IDisposable
    {
        #region メソッド
        /// <summary>
        /// 戻る操作の処理
        /// </summary>
        private void Dismiss()
        {
            // Checks run from the topmost layer down, so one back press closes only one layer; an
            // open dialog is closed first even when spot info is also visible.
            if (IsShowDialog)
            {
                DismissDialog();
                return;
            }
            if (Status.HasFlag(MFMapStatus.SpotInfoVisible))
            {
                HiddenSpotInfo();
                return;
            }
            if (Status.HasFlag(MFMapStatus.RouteSearchPointSettings))
            {
                MFRouteSearchPointSettingsViewModel.Instance.Dismiss();
                return;
            }
            // This is the last layer; if no flag matches, the call does nothing.
            if (Status.HasFlag(MFMapStatus.RouteSearchResult))
            {
                MFRouteSearchResultViewModel.Instance.Dismiss();
            }
        }

        /// <summary>
        /// 戻る操作による画面移動許可判定
        /// </summary>
        /// <returns>True:許可 false:禁止</returns>
        private bool CanPopoutViewByBackTapped()
        {
            // These conditions must match the branches in Dismiss. If a layer were handled there
            // but not here, back would leave the page while that layer was still open.
            if (IsShowDialog
                || Status.HasFlag(MFMapStatus.SpotInfoVisible)
                || Status.HasFlag(MFMapStatus.RouteSearchPointSettings)
                || Status.HasFlag(MFMapStatus.RouteSearchResult))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ダイアログを非表示にする
        /// </summary>
        private void DismissDialog()
        {
            // Every dialog flag is cleared whatever dialog was shown, since IsShowDialog only
            // records that some dialog is open.
            IsShowDialog = false;
            IsDialogAroundVisible = false;
            IsDialogOtherVisible = false;
            MFRouteSearchPointSettingsViewModel.Instance.IsDialogRouteSearchPointSettingsVisible = false;
            // If the road type dialog is closed while open, the URL scheme parameter is cleared
            // and IsSearching is reset, so the abandoned selection leaves no search marked as
            // running.
            if (MFRouteSearchPointSettingsViewModel.Instance.IsDialogRoadTypeSelectVisible)
            {
                MFRouteSearchPointSettingsViewModel.Instance.ClearUrlSchemeParameter();
                MFRouteSearchPointSettingsViewModel.Instance.IsSearching = false;
            }
            MFRouteSearchPointSettingsViewModel.Instance.IsDialogRoadTypeSelectVisible = false;
            MFRouteSearchResultViewModel.Instance.IsRouteGuideConfirmDialogVisible = false;
            IsRouteGuideMenuVisible = false;
            // Recomputed last, after the flags are cleared, because Status can still block back.
            // For example, closing a dialog over spot info leaves this false.
            EnablePopoutViewByBackTapped = CanPopoutViewByBackTapped();
        }

        /// <summary>
        /// 周辺検索を表示する
        /// </summary>
        private void ShowDialogAround()
        {
            // Back permission is turned off when the dialog opens, so back presses go through
            // Dismiss and do not leave the page.
            EnablePopoutViewByBackTapped = false;
            IsShowDialog = true;
            IsDialogAroundVisible = true;
            MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenAroundSearch);
        }

        /// <summary>
        /// その他メニュー画面を表示する
        /// </summary>
        private void ShowDialogOther()
        {
            EnablePopoutViewByBackTapped = false;
            IsShowDialog = true;
            IsDialogOtherVisible = true;
        }

        /// <summary>
        /// 経由地・目的地設定ダイアログを表示する
        /// </summary>
        /// <param name="dialog"></param>
        private async void ShowDialogRouteSearchPointSettings(int dialog)
        {
            // Valid values are 0 for start, 1 to 5 for via points and 6 for goal. Any other value
            // returns before anything is shown or the back permission is changed.
            string title = string.Empty;
            ImageSource icon = null;

            switch (dialog)
            {
                case 0:                  //出発
                    title = Strings.RoutePointTypeStart + Strings.RoutePointSettingDialogTitleSuffix;
                    icon = (ImageSource)MFUtility.ImagePath(Images.RoutePointSettingsStart);
                    break;
                case 6:                   //到着
                    title = Strings.RoutePointTypeGoal + Strings.RoutePointSettingDialogTitleSuffix;
                    icon = (ImageSource)MFUtility.ImagePath(Images.RoutePointSettingsGoal);
                    break;
                case 1:                   //経由地1
                    // String plus int plus string concatenates, so via point 3 gives
                    // RoutePointTypeVia, then "3", then the title suffix.
                    title = Strings.RoutePointTypeVia + 1 + Strings.RoutePointSettingDialogTitleSuffix;
                    icon = (ImageSource)MFUtility.ImagePath(Images.RoutePointSettingsVia1);
                    break;
                case 2:                   //経由地2
                    title = Strings.RoutePointTypeVia + 2 + Strings.RoutePointSettingDialogTitleSuffix;
                    icon = (ImageSource)MFUtility.ImagePath(Images.RoutePointSettingsVia2);
                    break;
                case 3:                   //経由地3
                    title = Strings.RoutePointTypeVia + 3 + Strings.RoutePointSettingDialogTitleSuffix;
                    icon = (ImageSource)MFUtility.ImagePath(Images.RoutePointSettingsVia3);
                    break;
                case 4:                   //経由地4
                    title = Strings.RoutePointTypeVia + 4 + Strings.RoutePointSettingDialogTitleSuffix;
                    icon = (ImageSource)MFUtility.ImagePath(Images.RoutePointSettingsVia4);
                    break;
                case 5:                   //経由地5
                    title = Strings.RoutePointTypeVia + 5 + Strings.RoutePointSettingDialogTitleSuffix;
                    icon = (ImageSource)MFUtility.ImagePath(Images.RoutePointSettingsVia5);
                    break;
                default:
                    return;
            }

            // The title and icon are set before the visibility flag, so the dialog appears with
            // its header already filled.
            MFRouteSearchPointSettingsViewModel.Instance.DialogRouteSearchPointSettingsTitleIcon = icon;
            MFRouteSearchPointSettingsViewModel.Instance.DialogRouteSearchPointSettingsTitle = title;

            EnablePopoutViewByBackTapped = false;
            // The flags become true only after a 100 ms delay, while back is already disabled. The
            // method is async void, so the caller continues at once and receives no exception from
            // it.
            await Task.Delay(100);
            IsShowDialog = true;
            MFRouteSearchPointSettingsViewModel.Instance.IsDialogRouteSearchPointSettingsVisible = true;
        }

        /// <summary>
        /// 経路探索 道路選択画面を表示する
        /// </summary>
        private void ShowDialogRouteSearchRoadSelect()
        {
            EnablePopoutViewByBackTapped = false;
            IsShowDialog = true;
            MFRouteSearchPointSettingsViewModel.Instance.IsDialogRoadTypeSelectVisible = true;
        }

        /// <summary>
        /// 経路誘導確認ダイアログを表示する
        /// </summary>
        private void ShowDialogRouteGuideConfirm()
        {
            EnablePopoutViewByBackTapped = false;
            IsShowDialog = true;
            MFRouteSearchResultViewModel.Instance.IsRouteGuideConfirmDialogVisible = true;
        }

        /// <summary>
        /// 経路誘導画面上部メニューを表示する
        /// </summary>
        private void ShowDialogRouteGuideMenu()
        {
            EnablePopoutViewByBackTapped = false;
            IsShowDialog = true;
            IsRouteGuideMenuVisible = true;
            MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenNaviMenu);
        }

        /// <summary>
        /// 処理中インジケータ(ブックマーク更新)を表示する
        /// </summary>
        private void ShowBookmarkIndicator()
        {
            // The bookmark update cannot be interrupted: no cancel button, and back is ignored.
            // IndicatorDisplayType is not set here, so it keeps its previous value.
            IsIndicatorCancelButtonVisible = false;
            EnableBackTappedOnIndicator = false;
            Message = Strings.BookmarkIndicatorMessage;
            ShowIndicator = true;
        }

        /// <summary>
        /// 処理中インジケータ(URLスキーム位置情報取得)を表示する
        /// </summary>
        private void ShowURLSchemeIndicator()
        {
            // Fetching the URL scheme location can be cancelled by the button or by back;
            // CancelURLSchemeIndicator undoes it.
            IsIndicatorCancelButtonVisible = true;
            EnableBackTappedOnIndicator = true;
            Message = Strings.URLSchemeIndicatorMessage;
            IndicatorDisplayType = MFIndicatorDisplayType.LocationAcquiring;
            ShowIndicator = true;
        }

        /// <summary>
        /// 処理中インジケータ(URLスキームの位置情報取得中)のキャンセルボタンを押した時の処理
        /// </summary>
        private void CancelURLSchemeIndicator()
        {
            // Hides the indicator, drops the pending URL scheme route search model and shows the
            // fatal route search message as a short toast.
            HideIndicator();
            URLSchemeRouteSearchModel = null;
            MFToast.Show(Strings.RouteSearchErrorFatal, MFToast.LENGTH_SHORT);
        }

        /// <summary>
        /// 処理中インジケータを非表示にする
        /// </summary>
        private void HideIndicator()
        {
            // Acts only when IsShowDialogIndicator is true; otherwise ShowIndicator and the
            // display type stay as they are. The type is reset to Others, so a later indicator
            // that does not set it is not shown as location acquiring.
            if (IsShowDialogIndicator)
            {
                ShowIndicator = false;
                IndicatorDisplayType = MFIndicatorDisplayType.Others;
            }
        }

        /// <summary>
        /// ここから歩く
        /// </summary>
        private void WalkHere()
        {
            // Reuses the route search parameter of the current navigation target. It is read
            // before the target is reset below and is modified in place.
            MFXRouteSearchParameter parameter = MFGuideModel.GetInstance().NavigationTarget.RouteSearchParameter;
            parameter.SetSearchPriority(MFXSearchPriority.Standard);
            parameter.SetUseFerry(MFXUseLevel.Avoid);
            // The road speed is the user's walk and bicycle speed plus 3; a preference of 4 gives
            // 7.
            double walkSpeed = MFUserPreferenceModel.Instance.WalkAndBicycleSpeed + 3d;
            parameter.SetNormalRoadSpeed(walkSpeed);

            // The current position becomes the start and the existing goal spot stays the goal.
            double lat = MFLocationControlModel.Instance.CurrentLatitude;
            double lon = MFLocationControlModel.Instance.CurrentLongitude;
            MFXLocation start = new MFXLocation(lat, lon);

            MFSpotInfoModel goalSpot = MFGuideModel.GetInstance().NavigationTarget.GoalSpot;
            MFXLocation goal = new MFXLocation(goalSpot.Latitude, goalSpot.Longitude);

            // Via points not yet passed are collected before guidance ends, so the remaining
            // waypoints carry over to the walking route.
            List<MFXLocation> vias = MFGuideModel.GetInstance().GetNotPassedViaLocation();

            // While guiding, guide mode is finished and the dashed line and pins are removed.
            // Otherwise the target is initialized and replaced with a fresh one.
            if (MFGuideModel.GetInstance().IsGuiding)
            {
                FinishGuideMode();
                RemoveRouteSearchResultDashedLineSpotPin();
            }
            else
            {
                MFGuideModel.GetInstance().NavigationTarget.Initialize();
                MFGuideModel.GetInstance().NavigationTarget = new MFNavigationTarget();
            }

            // The search uses the walking route tag. The goal and vias come from values captured
            // before the navigation target was reset.
            MFRouteSearchPointSettingsViewModel.Instance.RouteSearchSpecifiedCondition(parameter, MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag, start, goal, vias, null);
            // After the search request, the reach destination display is dismissed and the route
            // point settings are shown.
            DismissReachDest();
            MFRouteSearchPointSettingsViewModel.Instance.IsRoutePointSettingsVisible = true;
        }

        /// <summary>
        /// トレース処理の切り替え
        /// </summary>
        private void SwitchTrace(bool isTrace)
        {
            // True goes through the trace button handler; false turns trace off.
            if (isTrace)
            {
                TappedTraceButton();
                return;
            }
            TraceOff();
        }

        /// <summary>
        /// 周辺検索実行可能判定
        /// 経路誘導中、周辺検索実行不可とする
        /// 経路探索結果画面からの周辺検索に関しては例外とする
        /// </summary>
        /// <returns>True:実行可能 false:実行不可</returns>
        private bool CanRouteSearch()
        {
            // Returns false if a route exists, guidance is running or the destination has been
            // reached. It returns true only when none of these holds.
            bool isRouteExist = MFRouteSearchModel.GetInstance().IsRouteExist();
            bool isGuiding = MFGuideModel.GetInstance().IsGuiding;
            bool isReachDest = Status.HasFlag(MFMapStatus.RouteGuideReachDest);

            if (isRouteExist || isGuiding || isReachDest)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 周辺検索・経由地目的地選択後の地点リスト選択
        /// </summary>
        private void RoutePointSettingSetCenterLocation(MFXLocation location)
        {
            // Trace is switched off before centering, so the map ends centered on the chosen
            // location with trace off.
            TraceOff();
            MFMapControlModel.Instance.SetCenterLocation(location);
        }
        #endregion
    }
}
