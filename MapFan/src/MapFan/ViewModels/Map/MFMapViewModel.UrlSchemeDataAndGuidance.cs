/*
 * Handles the map screen's follow-up work: requests that arrive by URL scheme, start-up data
 * checks, bookmark sync and route guidance mode. URL-scheme route searches and free-word searches
 * run only once isFinishMapViewFinishLoading is true; until then they are parked in
 * URLSchemeRouteSearchModel or URLSchemeSearchKeyWord, and each is cleared once it has been sent.
 * The start-up checks read and reset flags on the shared MFUserPreferenceModel singleton and ask
 * for pages through MessagingCenter. Guidance is driven by MFGuideModel events, which
 * AttachGuideModelEvent must hook up, and by the Status flags, which move from StartGuide to
 * Guiding and then to RouteGuideReachDest when the destination is reached.
 */
using System;
using System.Linq;

using MapFan.Base;
using MapFan.Models.Map;
using LibMapFanSdk.Map;

using LibBizInAppBilling;
using System.Threading.Tasks;
using MapFan.Resources;
using MapFan.Models.SpotInfo;
using MapFan.DependencyServices;
using LanvaRex.DependencyServices.Network;
using MapFan.Models.RouteSearch;
using Xamarin.Forms;
using MapFan.Common;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using System.Collections.Generic;
using MapFan.Models.UserPreference;
using LibMapFanSdk.Search;
using LibVoiceControl;
using MapFan.ViewModels.RouteSearch;
using MapFan.Models.RouteGuide;
using MapFan.ViewModels.RouteGuide;
using MapFan.Models.LocationControl;
using MapFan.Models.DataManager;
using MapFan.Selectors;
using LibMapFanSdk.Download;
using MapFan.Models.Billing;
using MapFan.Models.Bookmark;
using MapFan.Models.Settings;
using LibBizBookmark;
using LibLog;
using LibGoogleAnalytics;
using MapFan.Views;
using MapFan.ViewModels.Settings;
using MapFan.Utility;
using LanvaRex.Common;
using LanvaRex.Models.Bookmark;
using LanvaRex.Models.Map;
using LibLanvaRexSdk.Download;

namespace MapFan.ViewModels.Map
{
    /// <summary>
    /// 地図の ViewModel 
    /// </summary>
    partial class MFMapViewModel : MFViewModelBase, IDisposable
    {
        #region URLスキーム

        /// <summary>
        /// Turns a URL-scheme route request into a route search on the point settings view. If the
        /// map view has not finished loading, the request is stored in URLSchemeRouteSearchModel so
        /// it can be run later instead of being lost.
        /// </summary>
        private void DoRouteSearchForURLScheme(MFURLSchemeRouteSearchModel urlSchemeRouteSearchModel)
        {
            // When a route search cannot start right now, the user gets a long toast and the
            // request is dropped, not stored for later.
            if (!CanRouteSearch())
            {
                MFToast.Show(Strings.RouteSearchRetryDeleteRoute, MFToast.LENGTH_LONG);
                return;
            }

            if (isFinishMapViewFinishLoading == true)
            {
                // Mapping: Walk wins whatever the toll setting is; otherwise Prior gives
                // HighwayRouteTag, NoPrior gives GeneralRouteTag and any other value gives
                // NormalRouteTag. For example, a non-walk request with no toll preference searches
                // with NormalRouteTag.
                MFRouteSearchModel.MFRouteSearchRouteType MFSearchRouteType;
                
                if (urlSchemeRouteSearchModel.RsType == Models.Common.MFUrlSchemeRsType.Walk)
                {
                    MFSearchRouteType = MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag;
                }
                else
                {
                    switch (urlSchemeRouteSearchModel.UseTollRoad)
                    {
                        case Models.Common.MFUrlSchemeUseTollRoad.Prior:
                            MFSearchRouteType = MFRouteSearchModel.MFRouteSearchRouteType.HighwayRouteTag;
                            break;
                        case Models.Common.MFUrlSchemeUseTollRoad.NoPrior:
                            MFSearchRouteType = MFRouteSearchModel.MFRouteSearchRouteType.GeneralRouteTag;
                            break;
                        default:
                            MFSearchRouteType = MFRouteSearchModel.MFRouteSearchRouteType.NormalRouteTag;
                            break;
                    }
                }

                // Hides any earlier result panel so it does not stay on screen behind the new
                // search.
                MFRouteSearchResultViewModel.Instance.IsRouteSearchResultVisible = false;

                MFRouteSearchPointSettingsViewModel.Instance.RouteSearchSpecifiedCondition(
                    urlSchemeRouteSearchModel.SearchParameter,
                    MFSearchRouteType,
                    urlSchemeRouteSearchModel.StartLocation,
                    urlSchemeRouteSearchModel.GoalLocation,
                    urlSchemeRouteSearchModel.ViaList);

                // Cleared after the hand-off so the stored request is not searched a second time.
                URLSchemeRouteSearchModel = null;

                // The point settings panel is shown only after the search condition has been
                // applied to it.
                MFRouteSearchPointSettingsViewModel.Instance.IsRoutePointSettingsVisible = true;
            }
            else
            {
                // Deferred case: the request is stored as it is, with nothing shown to the user.
                this.URLSchemeRouteSearchModel = urlSchemeRouteSearchModel;
            }
        }

        /// <summary>
        /// Shows a blocking alert for invalid URL-scheme parameters, and tapping OK closes the app.
        /// </summary>
        private void ShowErrorDialogURLSchemeParameterFraud()
        {
            // The dialog is posted to the main thread, so it can be requested from any thread.
            Device.BeginInvokeOnMainThread(
                    () =>
                        {
                            MFISimpleAlertDialog actionDialog = DependencyService.Get<MFISimpleAlertDialog>();
                            MFDialogParameter parameter = new MFDialogParameter();
                            parameter.Title = Strings.URLSchemeErrorParameterFraudTitle;
                            parameter.Message = Strings.URLSchemeErrorParameterFraudBody;
                            parameter.PositiveButtonTitle = Strings.CommonPartsOK;
                            parameter.PositiveEvent =
                                () =>
                                    {
                                        DependencyService.Get<MFIMethods>().CloseApp();
                                    };
                            actionDialog.Show(parameter);
                        });
            // Runs on the calling thread straight after posting, so the saved scheme data is
            // emptied whether or not the user has tapped OK yet.
            MFUserPreferenceModel.Instance.URLSchemeData = string.Empty;
        }

        private void ShowErrorDialogLocationSettingFail()
        {
            // Device.OnPlatform takes the iOS value, then Android, then Windows Phone, so only iOS
            // and Android get a message. Unlike the other dialogs here, this one is shown on the
            // caller's thread rather than through BeginInvokeOnMainThread.
            string message = Device.OnPlatform<string>(Strings.LocationEnableSettingMessageiOS, Strings.LocationEnableSettingMessageAndroid, null);
                MFISimpleAlertDialog alertDialog = DependencyService.Get<MFISimpleAlertDialog>();
                MFDialogParameter dialogParameter = new MFDialogParameter();
                dialogParameter.Title = string.Empty;
                dialogParameter.Message = message;
                dialogParameter.PositiveButtonTitle = Strings.CommonPartsOK;
                // OK only dismisses the alert; no location settings change is made here.
                dialogParameter.PositiveEvent = ()=> 
                    {
                        alertDialog.Dismiss();
                    };
                alertDialog.Show(dialogParameter);
        }

        /// <summary>
        /// A keyword is valid only when it is non-empty and at most 256 characters. For example,
        /// null or "" fails, 256 characters pass and 257 fail.
        /// </summary>
        private bool CheckValidSearchKeyWord(string searchKeyWord)
        {
            if (string.IsNullOrEmpty(searchKeyWord) == true)
            {
                return false;
            }

            if (searchKeyWord.Length > 256)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends the stored keyword to the search subscribers once the map has loaded. Before that,
        /// the keyword stays in URLSchemeSearchKeyWord, so a later call can still send it.
        /// </summary>
        private void DoSearchFreeWordForURLScheme()
        {
            if (this.URLSchemeSearchKeyWord == null)
            {
                return;
            }

            if (isFinishMapViewFinishLoading == true)
            {
                // The channel string is the enum member's name, so the subscriber must listen with
                // the same ToString() value.
                MessagingCenter.Send(
                    new MFSearchMessage
                    {
                        Message = MFSearchMessage.MFMessage.SearchFreeWordForURLScheme,
                        Parameter = (object)this.URLSchemeSearchKeyWord
                    },
                    MFSearchMessage.MFMessage.SearchFreeWordForURLScheme.ToString());
                // Cleared only after sending, so each keyword is searched once.
                this.URLSchemeSearchKeyWord = null;
            }
        }

        #endregion

        /// <summary>
        /// Androidの場合のみ、Dataを移動を開始する
        /// </summary>
        private void StartMoveDataIfNeeded()
        {
            // On every platform other than Android this returns at once.
            if (Device.OS != TargetPlatform.Android)
            {
                return;
            }

            // Only the Copy status brings up the restart confirmation; every other move status
            // does nothing here.
            if (MFUserPreferenceModel.Instance.MoveStatus == MFMoveLocalDataStatus.Copy)
            {
                ShowConfirmMoveDataRestartDialog();
            }
        }

        /// <summary>
        /// 更新はできるかどうか
        /// </summary>
        private bool StartDownloadIfNeeded()
        {
            // Returns the pending-update flag as it was read, so the result is true even when only
            // the Wi-Fi warning was shown.
            var isUpdateStatus = MFUserPreferenceModel.Instance.UpdateStatus;

            if (isUpdateStatus == true)
            {
                // WiFiの場合は更新を開始する
                if (DependencyService.Get<MFINetworkUtil>().Type == MFConnectivityType.Wifi)
                {
                    MessagingCenter.Send(new MFPushPageMessage() { Message = MFPushPageMessage.MFMessage.PushStartDownload }, MFPushPageMessage.MFMessage.PushStartDownload.ToString());
                    // Cleared only when the download actually starts on Wi-Fi. On other
                    // connections the flag stays set, so a later call asks the user again.
                    MFUserPreferenceModel.Instance.UpdateStatus = false;
                }
                // WiFi以外の場合はAlert表示(更新を促すメッセージ出力)
                else
                {
                    // Non-Wi-Fi networks get an alert instead of a download.
                    this.ShowDisconnectedWifiErrorAlertDialog();
                }
            }

            return isUpdateStatus;
        }

        /// <summary>
        /// データ管理画面へ遷移する必要あるかどうか
        /// </summary>
        private bool PushDataManagerPageIfNeeded()
        {
            // 地図描画遷移後に、地図データの更新画面を表示できるかどうか
            if (MFUserPreferenceModel.Instance.CheckNeedMatchedUpdateMapData == true)
            {
                // Reset first so the data manager page is requested only once for each time the
                // flag is set.
                MFUserPreferenceModel.Instance.CheckNeedMatchedUpdateMapData = false;

                // 各パラメーター戻ってから処理が途中で完了する場合があるので、必要な処理終了後に、また値を設定する
                MFUserPreferenceModel.Instance.URLSchemeData = string.Empty;
                // With MoveStatus at Waiting and UpdateStatus false, StartMoveDataIfNeeded and
                // StartDownloadIfNeeded find nothing pending after this method returns true.
                MFUserPreferenceModel.Instance.MoveStatus = MFMoveLocalDataStatus.Waiting;
                MFUserPreferenceModel.Instance.MoveToSaveFolderType = MFMoveDataSaveFolderType.Unset;
                MFUserPreferenceModel.Instance.MoveFromSaveFolderType = MFMoveDataSaveFolderType.Unset;
                MFUserPreferenceModel.Instance.UpdateStatus = false;

                MessagingCenter.Send(
                        new MFPushPageMessage() { Message = MFPushPageMessage.MFMessage.PushDataManage },
                        MFPushPageMessage.MFMessage.PushDataManage.ToString());
                // True tells the caller that the data manager page has been requested.
                return true;
            }

            return false;
        }

        /// <summary>
        /// データマネージャへ遷移する必要があるかどうか
        /// </summary>
        /// <remarks>更新できるデータか、再ダウンロードする必要があるデータ</remarks>
        private bool CheckNeedMatchedLocalMapDataVersion()
        {
            // Returns true only when there is no local data info or the match result is Unknown.
            // NeedDataVersionUp and NeedSdkVersionUp only queue a dialog and return false, as
            // every other result does.
            var dataInfo = MFLibSdkDownloaderModel.GetLocalDataInfo();

            // ローカルデータがあるかどうか、マッチ結果によるチェック
            if (dataInfo == null || dataInfo.DataMatchingResult == MFXDataMatchingResult.Unknown)
            {
                // Missing or unknown data means the data manager is needed.
                return true;
            }

            // The map data is older than required: the dialog offers to open the data manager, and
            // Cancel does nothing.
            if (dataInfo.DataMatchingResult == MFXDataMatchingResult.NeedDataVersionUp)
            {
                Device.BeginInvokeOnMainThread(
                        () =>
                        {
                            MFISimpleAlertDialog actionDialog = DependencyService.Get<MFISimpleAlertDialog>();
                            MFDialogParameter parameter = new MFDialogParameter();
                            parameter.Title = string.Empty;
                            parameter.Message = Strings.DataManagerNeedUpdateLocalDataBody;
                            parameter.PositiveButtonTitle = Strings.DataManagerNeedUpdateLocalData;
                            parameter.PositiveEvent =
                                () =>
                                    {
                                        MessagingCenter.Send(
                                                new MFPushPageMessage() { Message = MFPushPageMessage.MFMessage.PushDataManage },
                                                MFPushPageMessage.MFMessage.PushDataManage.ToString());
                                    };
                            parameter.NegativeButtonTitle = Strings.CommonPartsCancel;
                            parameter.NegativeEvent = 
                                () =>
                                    {
                                        // 処理なし
                                    };
                            actionDialog.Show(parameter);
                        });
            }

            // DataMatchingResult holds one value, so at most one of the two dialogs is queued even
            // though this is a separate if.
            if (dataInfo.DataMatchingResult == MFXDataMatchingResult.NeedSdkVersionUp)
            {
                Device.BeginInvokeOnMainThread(
                        () =>
                        {
                            MFISimpleAlertDialog actionDialog = DependencyService.Get<MFISimpleAlertDialog>();
                            MFDialogParameter parameter = new MFDialogParameter();
                            parameter.Title = string.Empty;
                            parameter.Message = Strings.DataManagerNeedUpdateAppTitle;
                            parameter.PositiveButtonTitle = Strings.DataManagerOpenStore;
                            parameter.PositiveEvent = () =>
                            {
                                // On an OS other than Android or iOS the URL stays empty and no
                                // store page is opened.
                                string UrlDownloadApplication = string.Empty;
                                if (Device.OS == TargetPlatform.Android)
                                {
                                    UrlDownloadApplication = Strings.UrlMapFanAppAndroid;
                                }
                                else if (Device.OS == TargetPlatform.iOS)
                                {
                                    UrlDownloadApplication = Strings.UrlMapFanAppIos;
                                }

                                if (string.IsNullOrEmpty(UrlDownloadApplication) == false)
                                {
                                    Device.OpenUri(new Uri(UrlDownloadApplication));
                                }
                            };
                            parameter.NegativeButtonTitle = Strings.CommonPartsCancel;
                            parameter.NegativeEvent = () =>
                            {
                                // 処理なし
                            };
                            actionDialog.Show(parameter);
                        });
            }

            return false;
        }

        #region ブックマーク同期

        /// <summary>
        /// Bookmark sync runs only for a logged-in member; otherwise it logs at Info level and
        /// returns.
        /// </summary>
        private async void InitBookmark()
        {
            var memberManager = MFMemberManagerModel.Shared();

            if (memberManager.IsLogin == false)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Info, "ブックマーク機能利用不可");

                return;
            }

            // The continuation first plots the bookmarks and then starts the analytics, so the
            // counts are read after the download.
            await DownloadBookmark().ContinueWith(task =>
                {
                    // Inside ContinueWith the task has already finished, so this holds for
                    // success, fault and cancellation alike, and the bool returned by
                    // DownloadBookmark is not checked.
                    if (task.IsCompleted == true)
                    {
                        DisplayBookmark();

                        // 同期完了してから分析データ送信
                        Task.Run(async () =>
                            {
                                await BookmarkAnalystics();
                            });
                    }
                });
            
        }

        /// <summary>
        /// Initialises the bookmark manager against the public API URL and then downloads the list
        /// with the member's access token. If initialisation fails, an error alert is shown and the
        /// result is false.
        /// </summary>
        private async Task<bool> DownloadBookmark()
        {
            bool isSuccess = await MFBookmarkManager.Instance.Init(Strings.UrlMapFanPublicApi);

            if (isSuccess == true)
            {
                var response = MFBookmarkManager.Instance.DownloadList(MFMemberManagerModel.Shared().AccessToken);

                // The notification is set after the download has been started and is cleared in
                // the continuation, so it stays visible only while the download runs.
                NotificationMessage = MapFan.Resources.Strings.MapMessageGettingLatestBookmark;

                bool result = await
                    response.ContinueWith<bool>(task =>
                    {
                        NotificationMessage = string.Empty;

                        // This is true for any finished download task, so once initialisation
                        // succeeds the result is true.
                        if (task.IsCompleted == true)
                        {
                            return true;
                        }

                        return false;
                    });

                return result;
            }
            else
            {
                ShowBookmarkInitializeErrorAlertDialog();
            }

            return false;
        }

        /// <summary>
        /// Builds the list of spots to plot in a fixed order: home, then work, then each bookmarked
        /// spot. Null parts are skipped, so with no bookmarks an empty list is still passed to
        /// PlotBookmark.
        /// </summary>
        private async void DisplayBookmark()
        {
            MFPlotBookmarkParameter parameter = new MFPlotBookmarkParameter();
            List<MFSpotInfoModel> displaySpotList = new List<MFSpotInfoModel>();

            var home = await MFBookmarkManager.Instance.GetHome();
            if (home != null)
            {
                MFBookmarkHomeCellModel model = new MFBookmarkHomeCellModel(home);
                displaySpotList.Add(new MFSpotInfoModel(model));
            }

            var work = await MFBookmarkManager.Instance.GetWork();
            if (work != null)
            {
                MFBookmarkWorkCellModel model = new MFBookmarkWorkCellModel(work);
                displaySpotList.Add(new MFSpotInfoModel(model));
            }

            var bookmarkSpotList = await MFBookmarkManager.Instance.GetSpotList();
            if (bookmarkSpotList != null)
            {
                foreach (var spot in bookmarkSpotList)
                {
                    var model = new MFBookmarkSpotCellModel(spot, false);
                    displaySpotList.Add(new MFSpotInfoModel(model));
                }
            }

            // The list is attached only after all three awaits, so PlotBookmark receives it
            // complete.
            parameter.BookmarkSpotInfoList = displaySpotList;

            PlotBookmark(parameter);
        }

        /// <summary>
        /// Sends three analytics events with the bookmark spot, route and folder counts. Each count
        /// is first turned into a range string by GetRangeStringFromBookmarkCount, and the event
        /// value is always 0.
        /// </summary>
        private async Task BookmarkAnalystics()
        {
            var spotList = await MFBookmarkManager.Instance.GetSpotList();

            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryBookmark
                                                , GoogleAnalytics.GAActionBookmarkSpotCount
                                                , MFUtility.GetRangeStringFromBookmarkCount(spotList.Count())
                                                , 0);

            var routeList = await MFBookmarkManager.Instance.GetRouteList();

            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryBookmark
                                                , GoogleAnalytics.GAActionBookmarkRouteCount
                                                , MFUtility.GetRangeStringFromBookmarkCount(routeList.Count())
                                                , 0);

            var folderList = await MFBookmarkManager.Instance.GetFolderList();

            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryBookmark
                                                , GoogleAnalytics.GAActionBookmarkFolderCount
                                                , MFUtility.GetRangeStringFromBookmarkCount(folderList.Count())
                                                , 0);
        }

        #endregion

        /// <summary>
        /// ガイドモードを開始する
        /// </summary>
        private void StartGuideMode()
        {
            // Everything below runs only when the guide model reports a successful start;
            // otherwise the map state is left unchanged.
            if (MFGuideModel.GetInstance().Start() == true)
            {
                MFLocationControlModel.Instance.StartRouteMatching();

                // Passes the Orbis usage flag from its view model into the guide.
                MFGuideModel.GetInstance().SetUseOrbis(MFMapVicsOrbisViewModel.Instance.OrbisModel.IsUseOrbis);

                // Fixed equipment is turned on only when the route is neither walking nor Unknown
                // and the preference is on. For example, a walking route with the preference on
                // leaves it off.
                if (MFGuideModel.GetInstance().NavigationTarget.RouteTag != MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag
                    && MFGuideModel.GetInstance().NavigationTarget.RouteTag != MFRouteSearchModel.MFRouteSearchRouteType.Unknown
                    && MFUserPreferenceModel.Instance.FixEquipment == true)
                {
                    MFLocationControlModel.Instance.SetFixEquipment(true);
                }

                // Guidance starts with trace and heading-up on.
                TraceStatus = MFTraceStatus.TraceOnHeadingUpOn;

                // 画面の状態を誘導用にする

                MFMapControlModel.Instance.SetDoubleTapScrollGestures(false); // ガイド用に、地図のジェスチャ設定

                MFMapControlModel.Instance.SetFrontWide(true, true);    // 前方広域表示を開始する

                MFMapControlModel.Instance.SetBirdView(true);// 鳥瞰表示をガイド用に変更する

                //　中心マーカーを非表示にする
                MFMapControlModel.Instance.SetCenterMarkVisible(false);

                // 取得した地図にキャッシュしない
                SetEnabledOnlineCache(false);

                // 地図のスタイル設定（ガイド用）
                MFMapControlModel.Instance.SetMapStyle(MFUserPreferenceModel.Instance.MapDesign, true);

                // 引いたラインの状態
                this.isDrawIndicatingLine = (MFUserPreferenceModel.Instance.GoalDirection == (int)MFSettingsGoalDirection.IndicatingLine);

                // 引いたラインを描画する条件を満たす場合は描画する
                DrawRouteGuideIndicatingLineIfNeeded();

                // Draws the dashed line and spot pins for the route being guided.
                DrawRouteSearchResultDashedLineSpotPin();

                // 地図に即反映する
                mapView.Refresh(true);

                // In the background, a non-walking guide attaches the location event and starts
                // the platform foreground service; a walking route started in the background gets
                // neither.
                if (isBackground == true && MFGuideModel.GetInstance().NavigationTarget.RouteTag != MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag)
                {
                    this.AttachLocationEvent();
                    DependencyService.Get<MFIMethods>().StartForegroundService();
                }
            }
        }

        /// <summary>
        /// 終了ガイドモードを終了する
        /// </summary>
        private void FinishGuideMode()
        {
            // 自車ガイドを終了する
            MFGuideModel.GetInstance().Finish();

            // Route matching and fixed equipment are turned off whatever StartGuideMode turned on,
            // so this is safe to call after any kind of route.
            MFLocationControlModel.Instance.FinishRouteMatching();

            MFLocationControlModel.Instance.SetFixEquipment(false);

            //　ルート検索をクリア
            MFRouteSearchModel.GetInstance().ClearGeometories();

            //　状態を初期化
            Status &= ~(MFMapStatus.AllGuiding);

            // 取得した地図にキャッシュする
            SetEnabledOnlineCache(true);

            // 地図のスタイル設定（通常に戻している）
            MFMapControlModel.Instance.SetMapStyle(MFUserPreferenceModel.Instance.MapDesign, false);

            // 表示文字を戻す
            currentAnnotationZoom = MFUserPreferenceModel.Instance.MapFontSize;

            // Restores the user's annotation size and keeps currentAnnotationZoom in step with
            // what the map shows.
            MFMapControlModel.Instance.SetAnnotationZoom(currentAnnotationZoom);

            // ロゴマークの状態
            currentLogoMarkEnabled = MFUserPreferenceModel.Instance.LogoIcon;

            // The logo state is restored the same way, from preference to field to map.
            MFMapControlModel.Instance.SetLogoMarkEnabled(currentLogoMarkEnabled);

            // 引いたラインを削除する
            RemoveRouteGuideIndicatingLine();

            // 地図に即反映する
            mapView.Refresh(true);
        }

        /// <summary>
        /// 目的地到着を消す
        /// </summary>
        private void DismissReachDest()
        {
            // The old target is initialised before being replaced, so anything still holding the
            // old instance sees it reset.
            MFGuideModel.GetInstance().NavigationTarget.Initialize();

            MFGuideModel.GetInstance().NavigationTarget = new MFNavigationTarget();
            // Removes the route drawing and goal pin that arrival left on the map; the
            // reach-destination flag is cleared below.
            RemoveRouteSearchResultDashedLineSpotPin();
            RemoveGoalMapPin();

            #region 「目的地到着ガイド表示中」のフラグを落とす

            //　目的地ガイドを非表示にする
            Status &= ~(MFMapStatus.RouteGuideReachDest);

            #endregion

            // すべてのスポットを表示する
            MFGeometryModel.Instance.VisibleAllSpot(true);

            // 地図に反映する
            mapView.Refresh(false);
        }

        #region イベントリスナー

        /// <summary>
        /// Handles the guide start event: resets the progress view and sets StartGuide. The first
        /// UpdateGuideInfo or WaitReturnRoute event replaces StartGuide with Guiding.
        /// </summary>
        private void StartGuide(object sender, MFGuideModel.MFStartGuideArgs args)
        {
            MFRouteGuideProcessViewModel.Instance.InitializeGuideProcess();

            this.Status |= MFMapStatus.StartGuide;
        }

        /// <summary>
        /// Handles arrival. Spot info is hidden and guide mode is finished before the
        /// reach-destination view and flag are set up.
        /// </summary>
        private void ReachDest(object sender, MFGuideModel.MFReachDestArgs args)
        {
            //　スポット詳細を非表示にする
            HiddenSpotInfo();

            FinishGuideMode();
            
            MFRouteGuideReachDestViewModel.Instance.Initialize();

            #region 「目的地到着ガイド表示中」のフラグを立てる

            //　目的地ガイドを表示する
            Status |= MFMapStatus.RouteGuideReachDest;

            #endregion

            // すべてのスポットを非表示にする
            MFGeometryModel.Instance.VisibleAllSpot(false);
            // The goal pin is the only spot left visible while the arrival guide shows.
            // DismissReachDest removes it and shows all spots again.
            ShowGoalMapPin();

            // 地図に反映する
            mapView.Refresh(false);

            // 他の画面が開いていたら消す
            DismissDialog();

            // In the background, this undoes what StartGuideMode attached: the location event and
            // the foreground service. It does so here whatever the route type is.
            if (isBackground == true)
            {
                this.DetachLocationEvent();
                DependencyService.Get<MFIMethods>().StopForegroundService();

                //バックグラウンドから戻ってきたときの判定用のオブザーバを削除
                MFMapControlModel.Instance.MapDesignObserverTimerStop();
            }
        }

        /// <summary>
        /// A walking route uses the goal spot's raw longitude and latitude, while other routes use
        /// GetRouteSearchLocations. The MFLocation constructor takes longitude first, and the pin
        /// call takes latitude first.
        /// </summary>
        private void ShowGoalMapPin()
        {
            var goal = MFGuideModel.GetInstance().NavigationTarget.GoalSpot;
            MFLocation loc = null;

            if (MFGuideModel.GetInstance().NavigationTarget.RouteTag == MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag)
            {
                loc = new MFLocation(goal.Longitude, goal.Latitude);
            }
            else
            {
                loc = goal.GetRouteSearchLocations();
            }

            MFGeometryModel.Instance.ShowGoalMapPin(loc.latitude, loc.longitude);
        }
        
        private void RemoveGoalMapPin()
        {
            MFGeometryModel.Instance.RemoveGoalMapPin();
        }

        /// <summary>
        /// Each guide update refreshes the guide info, lanes and progress, then sets HasLaneInfo
        /// from the lane update's result and clears the exit mark flag.
        /// </summary>
        private void UpdateGuideInfo(object sender, MFGuideModel.MFUpdateGuideInfoArgs args)
        {
            MFRouteGuideViewModel.Instance.UpdateGuideInfo(args.RouteGuideData);

            if (MFRouteGuideLaneInfoViewModel.Instance.UpdateGuideLane(args.RouteGuideLaneInfoData) == true)
            {
                Status |= MFMapStatus.HasLaneInfo;
            }
            else
            {
                Status &= ~MFMapStatus.HasLaneInfo;
            }

            MFRouteGuideProcessViewModel.Instance.UpdateGuideProcess(args.RouteGuideProcessData);

            // Only the first update after a start changes the state. For example,
            // StartGuide|HasLaneInfo becomes HasLaneInfo|Guiding, and later updates leave Guiding
            // as it is.
            if (this.Status.HasFlag(MFMapStatus.StartGuide) == true)
            {
                // ガイド中に変更する
                MFMapStatus state = this.Status & ~MFMapStatus.StartGuide;
                this.Status = state | MFMapStatus.Guiding;
            }

            Status &= ~MFMapStatus.RouteGuideExitMarkDisplay;
        }

        /// <summary>
        /// Handles the wait-return-route event: guide info and progress are updated, lane info is
        /// dropped, a pending StartGuide becomes Guiding, and WaitReturnRoute is set.
        /// </summary>
        private void WaitReturnRoute(object sender, MFGuideModel.MFWaitReturnRouteArgs args)
        {
            MFRouteGuideViewModel.Instance.UpdateGuideInfo(args.RouteGuideData);
            
            MFRouteGuideProcessViewModel.Instance.WaitReturnRoute();
            
            Status &= ~MFMapStatus.HasLaneInfo;


            // ガイド中に変更する
            if (this.Status.HasFlag(MFMapStatus.StartGuide) == true)
            {
                MFMapStatus state = this.Status & ~MFMapStatus.StartGuide;
                this.Status = state | MFMapStatus.Guiding;
            }

            Status |= MFMapStatus.WaitReturnRoute;
        }

        /// <summary>
        /// After a re-route only the dashed line and spot pins are redrawn.
        /// </summary>
        private void ReRoute(object sender, MFGuideModel.MFReRouteArgs args)
        {
            DrawRouteSearchResultDashedLineSpotPin();
        }

        #endregion

        #region KVO

        /// <summary>
        /// Detaches first, so calling this more than once does not register each handler twice.
        /// Removing a handler that was never added does nothing in C#.
        /// </summary>
        private void AttachGuideModelEvent()
        {
            this.DetachGuideModelEvent();
            MFGuideModel.GetInstance().OnStartGuideEvent += StartGuide;
            MFGuideModel.GetInstance().OnReachDestEvent += ReachDest;
            MFGuideModel.GetInstance().OnUpdateGuideInfoEvent += UpdateGuideInfo;
            MFGuideModel.GetInstance().OnWaitReturnRouteEvent += WaitReturnRoute;
            MFGuideModel.GetInstance().OnReRouteEvent += ReRoute;
        }

        /// <summary>
        /// Removes all five handlers that AttachGuideModelEvent adds.
        /// </summary>
        private void DetachGuideModelEvent()
        {
            MFGuideModel.GetInstance().OnStartGuideEvent -= StartGuide;
            MFGuideModel.GetInstance().OnReachDestEvent -= ReachDest;
            MFGuideModel.GetInstance().OnUpdateGuideInfoEvent -= UpdateGuideInfo;
            MFGuideModel.GetInstance().OnWaitReturnRouteEvent -= WaitReturnRoute;
            MFGuideModel.GetInstance().OnReRouteEvent -= ReRoute;
        }

        #endregion

        #region 戻る
        /// <summary>
        /// The back button simply dismisses this view model.
        /// </summary>
        private void OnBackButton(object sender)
        {
            this.Dismiss();
        }
        #endregion
    }
}
