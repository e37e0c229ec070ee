/*
 * Tears down this view model's message subscriptions, converts the trace and heading-up mode
 * between one MFTraceStatus value and two stored user-preference flags, and reapplies saved
 * display settings to the map view. It also rebuilds a saved bookmark route as a route search: it
 * reads the route and its points from MFBookmarkManager, turns them into start, destination and
 * waypoint locations plus an MFXRouteSearchParameter, and hands them to the route point settings
 * view model. Failures in that path are reported through the alert helpers at the end of the file.
 * Those helpers queue their dialogs on the main thread, so they can be called from async code.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

using MapFan.Models.Map;
using MapFan.Models.RouteGuide;
using MapFan.Models.RouteSearch;
using MapFan.Models.Bookmark;
using MapFan.Models.UserPreference;
using MapFan.Models.Settings;
using MapFan.Common;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using MapFan.ViewModels.RouteSearch;
using MapFan.Views;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.Base;
using LibMapFanSdk.Map;
using LibMapFanSdk.Common;
using LibMapFanSdk.RouteSearch;
using LibBizBookmark;
using LanvaRex.Common;
using LanvaRex.Models.Map;
using LibLanvaRexSdk.RouteSearch;

namespace MapFan.ViewModels.Map
{
    /// <summary>
    /// MFMapViewModel
    /// </summary>
    partial class MFMapViewModel : MFViewModelBase, IDisposable
    {
        #region Private Methods

        /// <summary>
        /// Unsubscribe from messages
        /// </summary>
        private void UnsubscribeFromMessages()
        {
            // MFPropertyChangedMessage
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.ChangeOnlineMode.ToString());
            // Each call removes only the handler this instance registered under both the given
            // message type and the enum member's name string; a matching name under a different
            // message type is not affected.
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.ClearOnlineCache.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.ChangeScaleLevel.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.TraceOnOff.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.StartGuideMode.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.FinishGuideMode.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.DismissReachDest.ToString());

            // MFPushPageMessage
            MessagingCenter.Unsubscribe<MFPushPageMessage>(this, MFPushPageMessage.MFMessage.PushRoutePointSettings.ToString());
            // These names are removed under the MFPushPageMessage type key, so they are separate
            // from any MFPropertyChangedMessage subscription with a similar name.
            MessagingCenter.Unsubscribe<MFPushPageMessage>(this, MFPushPageMessage.MFMessage.PushBackRoutePointSettings.ToString());
            MessagingCenter.Unsubscribe<MFPushPageMessage>(this, MFPushPageMessage.MFMessage.PushRouteSearchResultView.ToString());
            MessagingCenter.Unsubscribe<MFPushPageMessage>(this, MFPushPageMessage.MFMessage.PushBackRouteSearchResult.ToString());
            MessagingCenter.Unsubscribe<MFPushPageMessage>(this, MFPushPageMessage.MFMessage.PushFinishRouteSearch.ToString());
            MessagingCenter.Unsubscribe<MFPushPageMessage>(this, MFPushPageMessage.MFMessage.PushRouteSearchResult.ToString());

            // MFPropertyChangedMessage
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.GoHere.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.StopByHere.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.ReRoute.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.WalkHere.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.RoutePointSetting.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.RouteSearchByBookmark.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.RoutePointSettingCenterLocation.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.OpenRouteSearchIndicator.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.CloseRouteSearchIndicator.ToString());

            // MFPropertyChangedMessage
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.PlotBookmark.ToString());

            // MFPropertyChangedMessage
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.PlotHistory.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.ClearSearchPlot.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.ClearSearchAndHistoryPlot.ToString());

            // MFPropertyChangedMessage
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.ChangeSpotInfoStatus.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.BookmarkSpot.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.ShareSpot.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.RegisterHomeSpot.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.RegisterWorkSpot.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.RegisterContactSpot.ToString());

            // MFShowCommonViewMessage
            MessagingCenter.Unsubscribe<MFShowCommonViewMessage>(this, MFShowCommonViewMessage.MFMessage.DialogAround.ToString());
            // Dialog requests are keyed by MFShowCommonViewMessage, so they must be removed with
            // that type argument and not with MFPropertyChangedMessage.
            MessagingCenter.Unsubscribe<MFShowCommonViewMessage>(this, MFShowCommonViewMessage.MFMessage.DialogRouteSearchPointSettings.ToString());
            MessagingCenter.Unsubscribe<MFShowCommonViewMessage>(this, MFShowCommonViewMessage.MFMessage.DialogRouteSearchRoadSelect.ToString());
            MessagingCenter.Unsubscribe<MFShowCommonViewMessage>(this, MFShowCommonViewMessage.MFMessage.DialogRouteGuideConfirm.ToString());
            MessagingCenter.Unsubscribe<MFShowCommonViewMessage>(this, MFShowCommonViewMessage.MFMessage.DialogClose.ToString());
            MessagingCenter.Unsubscribe<MFShowCommonViewMessage>(this, MFShowCommonViewMessage.MFMessage.DialogOther.ToString());
            MessagingCenter.Unsubscribe<MFShowCommonViewMessage>(this, MFShowCommonViewMessage.MFMessage.DialogRouteGuideMenu.ToString());

            // MFPropertyChangedMessage
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.OpenBookmarkIndicator.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.CloseBookmarkIndicator.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.InitBookmark.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.StartLocation.ToString());

            // MFPropertyChangedMessage
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.UpdateMemberStatusInMemberManager.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.OpenUpdateStatusIndicator.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.CloseUpdateStatusIndicator.ToString());
        }

        /// <summary>
        /// Combines the two stored booleans into one of four MFTraceStatus values; for example
        /// heading-up true and trace false gives TraceOffPreviousHeadingUpOff's sibling
        /// TraceOffPreviousHeadingUpOn. The four checks cover every combination of two booleans, so
        /// TraceStatus is always assigned.
        /// </summary>
        private void LoadTraceStatus()
        {
            var latestHeadingUp = MFUserPreferenceModel.Instance.LatestHeadingUp;
            var latestTrace = MFUserPreferenceModel.Instance.LatestTrace;

            if (!latestHeadingUp && !latestTrace)
            {
                TraceStatus = MFTraceStatus.TraceOffPreviousHeadingUpOff;
                return;
            }

            if (latestHeadingUp && !latestTrace)
            {
                TraceStatus = MFTraceStatus.TraceOffPreviousHeadingUpOn;
                return;
            }

            if (!latestHeadingUp && latestTrace)
            {
                TraceStatus = MFTraceStatus.TraceOnHeadingUpOff;
                return;
            }

            // Reached only when both flags are true, because the three earlier combinations have
            // already returned.
            if (latestHeadingUp && latestTrace)
            {
                TraceStatus = MFTraceStatus.TraceOnHeadingUpOn;
                return;
            }
        }

        /// <summary>
        /// Inverse of LoadTraceStatus: each of the four status values writes back its pair of
        /// flags, so saving then loading restores the same status. A TraceStatus equal to none of
        /// the four checked values leaves both preferences unchanged.
        /// </summary>
        private void SaveTraceStatus()
        {
            if (TraceStatus == MFTraceStatus.TraceOffPreviousHeadingUpOff)
            {
                MFUserPreferenceModel.Instance.LatestHeadingUp = false;
                MFUserPreferenceModel.Instance.LatestTrace = false;
                return;
            }

            if (TraceStatus == MFTraceStatus.TraceOffPreviousHeadingUpOn)
            {
                MFUserPreferenceModel.Instance.LatestHeadingUp = true;
                MFUserPreferenceModel.Instance.LatestTrace = false;
                return;
            }

            if (TraceStatus == MFTraceStatus.TraceOnHeadingUpOff)
            {
                MFUserPreferenceModel.Instance.LatestHeadingUp = false;
                MFUserPreferenceModel.Instance.LatestTrace = true;
                return;
            }

            if (TraceStatus == MFTraceStatus.TraceOnHeadingUpOn)
            {
                MFUserPreferenceModel.Instance.LatestHeadingUp = true;
                MFUserPreferenceModel.Instance.LatestTrace = true;
                return;
            }
        }

        /// <summary>
        /// Reapplies current preferences to the map, comparing each against a cached value so that
        /// only real changes are pushed to the map control. Every step that alters what is drawn
        /// sets needsReload, and the view is redrawn at most once, at the end.
        /// </summary>
        private void ReloadSettingPreference()
        {
            // Initial start end
            if (isFinishMapViewFinishLoading == false)
            {
                // Until the map view has finished loading, nothing is applied and no cached value
                // changes.
                return;
            }

            // Collects whether any later step changed drawn content; a design change forces a
            // refresh on its own as well.
            bool needsReload = false;

            // Switch online offline
            SetEnabledOnlineCache(false);

            // Data selection restart
            bool isMapDesignChanged = MFMapControlModel.Instance.SetMapStyle(
                MFUserPreferenceModel.Instance.MapDesign, MFGuideModel.GetInstance().IsGuiding);

            // Do not reload in the guide
            if (MFGuideModel.GetInstance().IsGuiding == false)
            {
                // Change character size
                if ((currentAnnotationZoom != MFUserPreferenceModel.Instance.MapFontSize) || isMapDesignChanged)
                {
                    // The cached size is updated before it is applied, so the next call sees no
                    // change. Example: cached 2 and preference 3 sets zoom 3 and requests a
                    // refresh; a second call with preference still 3 skips this block unless the
                    // design changed.
                    currentAnnotationZoom = MFUserPreferenceModel.Instance.MapFontSize;
                    MFMapControlModel.Instance.SetAnnotationZoom(currentAnnotationZoom);
                    needsReload = true;
                }

                // Set a logomark
                if ((currentLogoMarkEnabled != MFUserPreferenceModel.Instance.LogoIcon) || isMapDesignChanged)
                {
                    // Same compare-then-apply rule as the font size, for the logo mark; a map
                    // design change reapplies it even when the value is unchanged.
                    currentLogoMarkEnabled = MFUserPreferenceModel.Instance.LogoIcon;
                    MFMapControlModel.Instance.SetLogoMarkEnabled(currentLogoMarkEnabled);
                    needsReload = true;
                }
            }

            // HIDE magnification button
            if (MFUserPreferenceModel.Instance.ZoomButton)
            {
                // Only the ChangeScaleButtonVisible bit is set or cleared; the other bits in
                // Status keep their values.
                Status |= MFMapStatus.ChangeScaleButtonVisible;
            }
            else
            {
                Status &= ~MFMapStatus.ChangeScaleButtonVisible;
            }

            // Heading up
            if (TraceStatus == MFTraceStatus.TraceOnHeadingUpOn)
            {
                // Applied only in the trace-on, heading-up-on state; in the other three states
                // this method does not call SetFrontWide.
                MFMapControlModel.Instance.SetFrontWide(true, true);
            }

            // VICS·ORBIS
            if (MFMapVicsOrbisViewModel.Instance.VicsModel.ReloadVicsSetting())
            {
                // A true return from the VICS settings reload is treated as a change that needs a
                // redraw.
                needsReload = true;
            }
            // Only IndicatingLine enables the line. The old line is removed before drawing, so a
            // turned-off setting clears it and a turned-on one is not drawn twice.
            isDrawIndicatingLine = (MFUserPreferenceModel.Instance.GoalDirection == (int)MFSettingsGoalDirection.IndicatingLine);
            RemoveRouteGuideIndicatingLineIfNeeded();
            DrawRouteGuideIndicatingLineIfNeeded();

            // Regenerate label
            if (MFGeometryModel.Instance.RefreshGasStationFeeLabel())
            {
                // A true return from the fuel price label refresh is likewise folded into the
                // single redraw below.
                needsReload = true;
            }

            // Timeout setting
            MFUtility.AlwaysScreen(MFUserPreferenceModel.Instance.AlwaysScreen);

            // Update
            if (isMapDesignChanged || needsReload)
            {
                // One redraw covers every change collected above, including a map design change
                // made while guiding, when the font and logo steps were skipped.
                mapView.Refresh(true);
            }
        }

        /// <summary>
        /// Calls Dispose with false, the dispose-pattern flag meaning the call comes from the
        /// finalizer rather than from Dispose().
        /// </summary>
        ~MFMapViewModel()
        {
            Dispose(false);
        }

        /// <summary>
        /// Loads the bookmarked route with the given RouteId and its points, builds the search
        /// locations and conditions, and starts the search through the point settings view model.
        /// It returns false after a toast or alert on any failure, and true once the search has
        /// been handed over, not when the search finishes.
        /// </summary>
        private async Task<bool> RouteSearchByBookmark(MFRouteSearchByBookmarkParameter parameter)
        {
            if (!CanRouteSearch())
            {
                MFToast.Show(Strings.RouteSearchRetryDeleteRoute, MFToast.LENGTH_LONG);
                return false;
            }

            // The id is kept both for looking up the route and for passing on to
            // RouteSearchSpecifiedCondition.
            string id = parameter.RouteId;

            // Get route item list
            IEnumerable<MFBookmarkRouteItem> itemList = await MFBookmarkManager.Instance.GetRouteList();

            // A null list from the bookmark manager is reported with the shared route search error
            // alert.
            if (itemList == null)
            {
                ShowAlertDialogOnlyOK(Strings.BookmarkErrorAlertRouteSearch);
                return false;
            }

            // Filter route
            MFBookmarkRouteItem routeItem = itemList.FirstOrDefault(r => r.Id == id);
            // FirstOrDefault yields null when no saved route has this id, which is handled like a
            // failed load.
            if (routeItem == null)
            {
                ShowAlertDialogOnlyOK(Strings.BookmarkErrorAlertRouteSearch);
                return false;
            }

            // Get route point
            IEnumerable<MFBookmarkRoutePoint> pointList = await MFBookmarkManager.Instance.GetRoutePoints(routeItem);

            if (pointList == null)
            {
                ShowAlertDialogOnlyOK(Strings.BookmarkErrorAlertRouteSearch);
                return false;
            }

            // Points are sorted by Order so that start, waypoints and destination are classified
            // in route order. The sorted sequence is lazy, so Count() below counts it again on
            // each loop pass.
            IOrderedEnumerable<MFBookmarkRoutePoint> orderedPointList = pointList.OrderBy(m => m.Order);

            // Organize
            MFXLocation startPosition = null;
            MFXLocation destPosition = null;
            List<MFXLocation> wayPositions = new List<MFXLocation>();

            foreach (var point in orderedPointList)
            {
                MFXLocation location;

                // Car and truck routes prefer the Rsp coordinates when both are present; walk
                // routes, and points missing either Rsp value, use the plain latitude and
                // longitude.
                if (point.RspLatitude != null && point.RspLongitude != null && routeItem.Way.Equals("walk") == false)
                {
                    location = new MFXLocation((double)point.RspLatitude, (double)point.RspLongitude);
                }
                else
                {
                    location = new MFXLocation(point.Latitude, point.Longitude);
                }

                if (location == null)
                {
                    ShowAlertDialogOnlyOK(Strings.BookmarkErrorAlertRouteSearch);
                    return false;
                }

                // Classification is by Order value, not by position. For example, Orders 0,1,2,3
                // give a count of 4, so 0 is the start, 3 is the destination, and 1 and 2 are
                // waypoints. If no point has Order 0, or none equals count minus one,
                // startPosition or destPosition stays null and is passed on that way.
                if (point.Order == 0)
                {
                    startPosition = location;
                }
                else if (point.Order == orderedPointList.Count() - 1)
                {
                    destPosition = location;
                }
                else
                {
                    wayPositions.Add(location);
                }
            }

            // RouteParameter
            MFXRouteSearchParameter searchParam = new MFXRouteSearchParameter();

            // Non-walk routes take toll road, priority and ferry use from the saved conditions,
            // and a normal road speed of 30 when NormalSpeed is null. Walk routes instead use
            // standard priority, avoid ferries, use a walking speed of 4 when WalkSpeed is null,
            // and never set toll road use.
            if (routeItem.Way.Equals("walk") == false)
            {
                searchParam.SetUseTollway(MFBookmarkModelCommon.ConvertUsePriorityToMFX(routeItem.Tollway));
                searchParam.SetSearchPriority(MFBookmarkModelCommon.ConvertPriorityToMFX(routeItem.Priority));
                searchParam.SetUseFerry(MFBookmarkModelCommon.ConvertUsePriorityToMFX(routeItem.Ferries));
                searchParam.SetNormalRoadSpeed(MFBookmarkModelCommon.ConvertFromNullable(
                    routeItem.NormalSpeed, 30));
            }
            else
            {
                searchParam.SetSearchPriority(MFXSearchPriority.Standard);
                searchParam.SetUseFerry(MFXUseLevel.Avoid);
                searchParam.SetNormalRoadSpeed(MFBookmarkModelCommon.ConvertFromNullable(
                    routeItem.WalkSpeed, 4));
            }

            // Settings applied to every way: car type falls back to 1 before the enum cast, smart
            // IC is on only when SmartIc is exactly 1, and highway and toll road speeds fall back
            // to 80 and 50 when null.
            searchParam.SetCarType((MFXCarType)MFBookmarkModelCommon.ConvertFromNullable(routeItem.CarType, 1));
            searchParam.SetSmartIC(routeItem.SmartIc == 1);
            searchParam.SetHighwaySpeed(MFBookmarkModelCommon.ConvertFromNullable(
                routeItem.HighwaySpeed, 80));
            searchParam.SetTollWaySpeed(MFBookmarkModelCommon.ConvertFromNullable(
                routeItem.TollwaySpeed, 50));

            // Vehicle restrictions and hazardous material come from the bookmark only for the
            // truck way; every other way sends no regulation type, zero dimensions and no
            // hazardous material.
            if (routeItem.Way.Equals("truck"))
            {
                searchParam.SetRegulationCarType(MFBookmarkModelCommon.ConvertVehicleTypeToMFX(routeItem.VehicleType));
                searchParam.SetRouteCarWidth((int)routeItem.Width);
                searchParam.SetRouteCarHeight((int)routeItem.Height);
                searchParam.SetRouteCarWeight((int)routeItem.Weight);
                // Only a Danger value of exactly 1 marks hazardous material.
                searchParam.SetHazardousMaterial(routeItem.Danger == 1);
            }
            else
            {
                searchParam.SetRegulationCarType(MFXRegulationCarType.None);
                searchParam.SetRouteCarWidth(0);
                searchParam.SetRouteCarHeight(0);
                searchParam.SetRouteCarWeight(0);
                searchParam.SetHazardousMaterial(false);
            }

            // Use VICS
            if (MFMapVicsOrbisViewModel.Instance.VicsModel != null)
            {
                // Uses the live VICS setting from the shared model; if that model is missing, VICS
                // is not used for the search.
                searchParam.SetUseVicsRouteSearch(MFMapVicsOrbisViewModel.Instance.VicsModel.IsUseVics);
            }
            else
            {
                searchParam.SetUseVicsRouteSearch(false);
            }

            MFRouteSearchModel.MFRouteSearchRouteType routeType;
            // Route type follows the way and the saved toll road condition: walk gives
            // WalkRouteTag; for other ways Prior gives HighwayRouteTag, NoPrior and Avoid give
            // GeneralRouteTag, and any other value gives NormalRouteTag.
            if (routeItem.Way.Equals("walk"))
            {
                routeType = MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag;
            }
            else
            {
                // Tollway is cast straight to UsePriority, so a value outside the named members
                // falls to the default branch.
                switch ((MFBookmarkRouteCondition.UsePriority)routeItem.Tollway)
                {
                    case MFBookmarkRouteCondition.UsePriority.Prior:
                        routeType = MFRouteSearchModel.MFRouteSearchRouteType.HighwayRouteTag;
                        break;
                    case MFBookmarkRouteCondition.UsePriority.NoPrior:
                    case MFBookmarkRouteCondition.UsePriority.Avoid:
                        routeType = MFRouteSearchModel.MFRouteSearchRouteType.GeneralRouteTag;
                        break;
                    default:
                        routeType = MFRouteSearchModel.MFRouteSearchRouteType.NormalRouteTag;
                        break;
                }
            }

            // Close search result view
            MFRouteSearchResultViewModel.Instance.IsRouteSearchResultVisible = false;

            // Search by specified condition
            MFRouteSearchPointSettingsViewModel.Instance.RouteSearchSpecifiedCondition(
                searchParam, routeType, startPosition, destPosition, wayPositions, id);

            // Open point setting page
            MFRouteSearchPointSettingsViewModel.Instance.IsRoutePointSettingsVisible = true;

            // True means the search was submitted and the point settings view was opened; the
            // result view was hidden just before.
            return true;
        }

        /// <summary>
        /// Display alert dialog(ok only)
        /// </summary>
        /// <param name="message">Message</param>
        private void ShowAlertDialogOnlyOK(string message)
        {
            // Builds and shows the dialog inside BeginInvokeOnMainThread, so callers such as the
            // async bookmark route search can use it from any thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                // GlobalInstance fetches the shared registered dialog, so the instance captured by
                // the OK handler is the same one that is shown and dismissed.
                var alertDialog = DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance);

                var alertDialogParameter = new MFDialogParameter()
                {
                    Message = message,
                    PositiveButtonTitle = Strings.CommonPartsOK,
                    PositiveEvent = () =>
                    {
                        // CLOSE
                        alertDialog.Dismiss();
                    },
                };

                // Display dialog
                alertDialog.Show(alertDialogParameter);
            });
        }

        /// <summary>
        /// Display bookmark initialize error alert dialog
        /// </summary>
        private void ShowBookmarkInitializeErrorAlertDialog()
        {
            // Shows a fixed initialize-error title and message with a single OK button; the OK
            // handler itself runs no code.
            Device.BeginInvokeOnMainThread(() =>
            {
                var alertDialog = DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance);

                // Set alert dialog parameter
                var alertDialogParameter = new MFDialogParameter();
                alertDialogParameter.Title = Strings.BookmarkErrorAlertTitleInitialize;
                alertDialogParameter.Message = Strings.BookmarkErrorAlertMessageInitialize;

                alertDialogParameter.PositiveButtonTitle = Strings.CommonPartsOK;

                // Set action for each button
                alertDialogParameter.PositiveEvent = () =>
                {
                };

                // Display dialog
                alertDialog.Show(alertDialogParameter);
            });
        }

        /// <summary>
        /// Display bookmark insert error alert dialog
        /// </summary>
        private void ShowBookmarkInsertErrorAlertDialog()
        {
            // The dialog is chosen by comparing the stored error text with the login confirmation
            // string. An exact match shows a login prompt; any other text shows the generic
            // insert-error dialog below.
            if (MFBookmarkSpotModel.Instance.BookmarkResultErrorMessage == Strings.MenuDialogMfidConfirmMessage)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    var alertDialog = DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance);

                    // Set alert dialog parameter
                    var alertDialogParameter = new MFDialogParameter();
                    // The login prompt has no title and shows the stored message with login and
                    // close buttons.
                    alertDialogParameter.Title = string.Empty;
                    alertDialogParameter.Message = MFBookmarkSpotModel.Instance.BookmarkResultErrorMessage;

                    // Pressing the login button sends a LoginPage request through
                    // MFSetupMainPageMessage, with Parameter set to false.
                    alertDialogParameter.PositiveButtonTitle = Strings.MenuDialogMfidConfirmLoginButton;
                    alertDialogParameter.NegativeButtonTitle = Strings.CommonPartsClose;

                    // Set action for each button
                    alertDialogParameter.PositiveEvent = () =>
                    {
                        // go to login popup
                        MessagingCenter.Send<MFSetupMainPageMessage>(
                            new MFSetupMainPageMessage()
                            {
                                Message = MFSetupMainPageMessage.MFMessage.LoginPage,
                                Parameter = false,
                            }, MFSetupMainPageMessage.MFMessage.LoginPage.ToString());
                    };
                    alertDialogParameter.NegativeEvent = () =>
                    {
                    };

                    // Display dialog
                    alertDialog.Show(alertDialogParameter);
                });
                // Returning here keeps the generic insert-error dialog from also being queued.
                return;
            }

            // Handle another message
            Device.BeginInvokeOnMainThread(() =>
            {
                // Generic insert-error dialog: insert-error title, stored message and a single OK
                // button.
                var alertDialog = DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance);

                // Set alert dialog parameter
                var alertDialogParameter = new MFDialogParameter();
                alertDialogParameter.Title = Strings.BookmarkErrorAlertTitleInsert;
                // The message is read when the queued action runs on the main thread, so it
                // reflects the model's value at that moment and not at the time of the call.
                alertDialogParameter.Message = MFBookmarkSpotModel.Instance.BookmarkResultErrorMessage;

                alertDialogParameter.PositiveButtonTitle = Strings.CommonPartsOK;

                // Set action for each button
                alertDialogParameter.PositiveEvent = () =>
                {
                };

                // Display dialog
                alertDialog.Show(alertDialogParameter);
            });
        }
        #endregion
    }
}
