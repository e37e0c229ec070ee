/*
 * Handles what the map screen does with the selected spot, draws its markers and lines, and
 * carries out actions passed in through URL scheme launch data. Actions on the selected spot read
 * the shared currentSpotInfo field: sharing, adding to contacts, and overwriting home or work
 * after a confirmation dialog. Marker, line and plot methods change shapes through MFGeometryModel
 * and then call mapView.Refresh, because the change only shows up after a refresh. Bookmark
 * plotting runs on a background task and is serialized through plotBookmarkLock and
 * plotBookmarkTokenSource, so each new plot cancels the one still running. Search and history
 * plots drive the MFMapSearchBarViewModel singleton, and the map status flags track whether the
 * result list is open. URL scheme data is read from MFUserPreferenceModel, parsed from JSON,
 * handled according to its launch mode, and then cleared.
 */
#region

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using LibJson;
using LibLog;
using LibMapFanSdk.Common;
using LibMapFanSdk.RouteSearch;
using LibMapFanSdk.Search;
using MapFan.Base;
using MapFan.Common;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using MapFan.DependencyServices;
using MapFan.Models.Bookmark;
using MapFan.Models.Common;
using MapFan.Models.LocationControl;
using MapFan.Models.Map;
using MapFan.Models.RouteGuide;
using MapFan.Models.RouteSearch;
using MapFan.Models.Share;
using MapFan.Models.SpotInfo;
using MapFan.Models.UserPreference;
using MapFan.Resources;
using MapFan.ViewModels.RouteSearch;
using MapFan.Views;
using Xamarin.Forms;
using LanvaRex.Common;
using LanvaRex.Models.Map;
using LibLanvaRexSdk.RouteSearch;
#endregion

namespace MapFan.ViewModels.Map
{
    /// <summary>
    ///     地図画面のバインドデータを操作するViewModel
    /// </summary>
    internal partial class MFMapViewModel : MFViewModelBase, IDisposable
    {
        #region Private Method

        /// <summary>
        /// 共有ボタンがタップされた時の処理を行う
        /// </summary>
        private void ShareCurrentSpotInfo()
        {
            // If nothing is selected, sharing does nothing. currentSpotInfo is the same field that
            // the registration and contact methods below read.
            if (currentSpotInfo != null)
            {
                MFShareModel.Instance.ShareSpot(currentSpotInfo);
            }
        }

        /// <summary>
        /// 自宅登録(上書き)を確認するダイアログ出す
        /// </summary>
        private void ConfirmHomeRegistrationOverride()
        {
            // ダイアログ系はユーザ制御を担う為UIスレッドを取りに行く
            Device.BeginInvokeOnMainThread(
                () =>
                {
                    // ダイアログ処理を継承しているクラスを取得
                    var alertDialog = DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance);
                    // The dialog is set up entirely through MFDialogParameter before Show is
                    // called. The title, message and both button labels come from the localized
                    // Strings resources.
                    var param = new MFDialogParameter();
                    param.Title = Strings.SpotInfoDetailDialogOtherCellRegisterHome;
                    param.Message = Strings.BookmarkMessageConfirmHomeRegistrationOverride;
                    param.PositiveButtonTitle = Strings.CommonPartsOK;
                    // The OK handler posts back to the main thread and waits 500 ms before it
                    // starts the overwrite. The registration therefore runs after the dialog
                    // callback has returned, not inside it.
                    param.PositiveEvent = () =>
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await Task.Delay(500);
                            // 自宅登録
                            RegisterHomeCurrentSpotInfo();
                        });
                    };
                    param.NegativeButtonTitle = Strings.CommonPartsCancel;
                    // Cancel only closes the dialog, and no registration is made.
                    param.NegativeEvent = () =>
                    {
                        // アラートを閉じる
                        return;
                    };
                    // ダイアログ表示
                    alertDialog.Show(param);
                });
        }

        /// <summary>
        /// 自宅登録(上書き)する
        /// </summary>
        private async void RegisterHomeCurrentSpotInfo()
        {
            // currentSpotInfo is read again here, after the 500 ms delay. If the selection was
            // cleared in the meantime, no indicator appears and nothing is saved.
            if (currentSpotInfo != null)
            {
                ShowBookmarkIndicator();

                // 地図画面で選択されてるスポット情報を自宅情報に変換
                var bookmarkHome = MFBookmarkSpotModel.Instance.ConvertSpotInfoToBookmarkHomeOrWork(currentSpotInfo);

                // 自宅登録しに行く
                var result = await MFBookmarkSpotModel.Instance.InsertHome(bookmarkHome, true);
                // On success a long toast is shown; on failure an error dialog is shown. In both
                // cases the indicator shown at the start is hidden afterwards.
                if (result)
                {
                    MFToast.Show(Strings.BookmarkInsertHomeSucceedMessage, MFToast.LENGTH_LONG);
                }
                else
                {
                    ShowBookmarkInsertErrorAlertDialog();
                }
                // HideIndicator is the counterpart of ShowBookmarkIndicator above. It is skipped
                // only when the await throws, because this is an async void method.
                HideIndicator();
            }
        }

        /// <summary>
        /// 勤務地登録(上書き)を確認するダイアログ出す
        /// </summary>
        private void ConfirmWorkRegistrationOverride()
        {
            // ダイアログ系はユーザ制御を担う為UIスレッドを取りに行く
            Device.BeginInvokeOnMainThread(
                () =>
                {
                    // ダイアログ処理を継承しているクラスを取得
                    var alertDialog = DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance);
                    // This dialog has the same shape as the home confirmation. Only the strings
                    // differ, and the OK path calls RegisterWorkCurrentSpotInfo instead.
                    var param = new MFDialogParameter();
                    param.Title = Strings.SpotInfoDetailDialogOtherCellRegisterWork;
                    param.Message = Strings.BookmarkMessageConfirmWorkRegistrationOverride;
                    param.PositiveButtonTitle = Strings.CommonPartsOK;
                    param.PositiveEvent = () =>
                    {
                        // As for home, the work registration starts 500 ms after the OK tap and
                        // runs on the main thread.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await Task.Delay(500);
                            // 勤務地登録
                            RegisterWorkCurrentSpotInfo();
                        });
                    };
                    param.NegativeButtonTitle = Strings.CommonPartsCancel;
                    param.NegativeEvent = () =>
                    {
                        // アラートを閉じる
                        return;
                    };
                    // ダイアログ表示
                    alertDialog.Show(param);
                });
        }

        /// <summary>
        /// 勤務地登録(上書き)する
        /// </summary>
        private async void RegisterWorkCurrentSpotInfo()
        {
            // Work uses the same conversion method as home, ConvertSpotInfoToBookmarkHomeOrWork.
            // The only step that differs is InsertWork in place of InsertHome.
            if (currentSpotInfo != null)
            {
                ShowBookmarkIndicator();

                // 地図画面で選択されてるスポット情報を勤務地情報に変換
                var bookmarkWork = MFBookmarkSpotModel.Instance.ConvertSpotInfoToBookmarkHomeOrWork(currentSpotInfo);

                // 勤務地登録
                var result = await MFBookmarkSpotModel.Instance.InsertWork(bookmarkWork, true);
                // The result handling mirrors the home path: a long toast on true, the insert
                // error dialog on false.
                if (result)
                {
                    MFToast.Show(Strings.BookmarkInsertWorkSucceedMessage, MFToast.LENGTH_LONG);
                }
                else
                {
                    ShowBookmarkInsertErrorAlertDialog();
                }
                HideIndicator();
            }
        }

        /// <summary>
        ///     現在選択中の情報を連絡帳に登録する
        /// </summary>
        private void RegisterContactCurrentSpotInfo()
        {
            // Adding to contacts is handed to the platform implementation of MFIAddContact, which
            // receives the selected spot unchanged.
            if (currentSpotInfo != null)
            {
                // 連絡帳登録を行うインスタンス生成
                var contactService = DependencyService.Get<MFIAddContact>();
                // 現在選択中のスポット情報を連絡帳に登録
                contactService.AddSpotToContacts(currentSpotInfo);
            }
        }

        /// <summary>
        ///     地図上に現在地のマーカーを表示 (LibMapFanSdk用）
        /// </summary>
        private void DrawCurrentPoint(double currentAccuracy)
        {
            // Drawing needs both the view and the finished-loading flag. Calls made before loading
            // completes are dropped, not queued, so the next call draws whatever location is
            // current by then.
            if (mapView != null && isFinishMapViewFinishLoading)
            {
                // The position comes from MFLocationControlModel, not from a parameter.
                // MFXLocation takes latitude first, then longitude.
                var currentLocation = new MFXLocation(
                    MFLocationControlModel.Instance.CurrentLatitude,
                    MFLocationControlModel.Instance.CurrentLongitude);

                // 現在地ユーザ種類（徒歩、未定or二輪車なら車ではなく、人のマークを表示）
                if (MFGuideModel.GetInstance().NavigationTarget.RouteTag == MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag
                    || MFGuideModel.GetInstance().NavigationTarget.RouteTag == MFRouteSearchModel.MFRouteSearchRouteType.Unknown)
                {
                    // Only the Walk and Unknown route tags get the person marker: body, a circle
                    // drawn with the passed accuracy, and an arrow at currentAngle. Every other
                    // tag takes the else branch and gets a single car icon with the angle and no
                    // accuracy circle.
                    MFGeometryModel.Instance.ShowCurrentPointBody(currentLocation);
                    MFGeometryModel.Instance.ShowCurrentPointCircle(currentLocation, currentAccuracy);
                    MFGeometryModel.Instance.ShowCurrentPointArrow(currentLocation, currentAngle);
                }
                else
                {
                    MFGeometryModel.Instance.ShowCurrentCar(currentLocation, currentAngle);
                }

                // 走行モードでは、目標地点を指す点線を表示する
                if (status.HasFlag(MFMapStatus.Trace) &&
                    MFGuideModel.GetInstance().IsGuiding &&
                    MFGuideModel.GetInstance().NavigationTarget != null &&
                    MFGuideModel.GetInstance().NavigationTarget.GoalSpot != null &&
                    isDrawIndicatingLine) // 徐行道路かどうか
                {
                    // In Trace mode the guidance line starts at the current GPS position computed
                    // above. Outside Trace mode, DrawRouteGuideIndicatingLineIfNeeded draws it
                    // instead; the two methods test the Trace flag in opposite ways.
                    var goalLocation = new MFXLocation(
                        MFGuideModel.GetInstance().NavigationTarget.GoalSpot.Latitude,
                        MFGuideModel.GetInstance().NavigationTarget.GoalSpot.Longitude);
                    var locationList = new List<MFXLocation> { currentLocation, goalLocation };
                    MFGeometryModel.Instance.ShowRouteGuideIndicatingLine(locationList);
                }

                // A single Refresh at the end covers the marker and the optional line together.
                mapView.Refresh();
            }
        }

        /// <summary>
        ///     地図上に現在地のマーカーを表示 (LibMapFanSdk用）
        /// </summary>
        private void DrawCurrentPointArrow()
        {
            // 車両の方向にあわせ、現在地アイコンの矢印の表示を更新する
            if (mapView != null && isFinishMapViewFinishLoading)
            {
                // Only the arrow is updated here, and only for Walk or Unknown route tags. For the
                // car icon nothing is redrawn and no Refresh is made.
                var currentLocation = new MFXLocation(
                    MFLocationControlModel.Instance.CurrentLatitude,
                    MFLocationControlModel.Instance.CurrentLongitude);

                // 徒歩、未定または二輪車ユーザ種類の場合矢印(方向表示)を表示
                if (MFGuideModel.GetInstance().NavigationTarget.RouteTag == MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag
                    || MFGuideModel.GetInstance().NavigationTarget.RouteTag == MFRouteSearchModel.MFRouteSearchRouteType.Unknown)
                {
                    MFGeometryModel.Instance.ShowCurrentPointArrow(currentLocation, currentAngle);
                    mapView.Refresh();
                }
            }
        }

        /// <summary>
        ///     地図上に地点指定で選択されたピンを表示 (LibMapFanSdk用）
        /// </summary>
        private void DrawTempSpot(MFXLocation location)
        {
            if (mapView != null && location != null)
            {
                // The address stays empty when online data is in use, or when the view returns no
                // address name for the point.
                var address = string.Empty;

                if (!MFUserPreferenceModel.Instance.UseOnlineData)
                {
                    // 住所を取得
                    var addressName = mapView.SelectedAddressName(location);
                    if (addressName != null)
                    {
                        // The parts are joined with no separator; for example, Pref "A", City "B",
                        // Town "C" and Chome "D" give "ABCD".
                        address = addressName.Pref + addressName.City + addressName.Town + addressName.Chome;
                    }
                }

                // MFLocation takes longitude first, the reverse of MFXLocation, which is why the
                // arguments are swapped here.
                var tempSpotInfo = new MFSpotInfoModel(new MFLocation(location.Longitude, location.Latitude), address);

                MFGeometryModel.Instance.ShowTempSpot(tempSpotInfo);
                mapView.Refresh();
                // The pin is drawn and refreshed first. The temporary spot is then passed to
                // SetSpotInfoTapped, the same handling a tapped spot gets.
                SetSpotInfoTapped(tempSpotInfo);
            }
        }

        /// <summary>
        /// 地図上にルート案内の目標を指す点線を表示（MapFanSdk用）
        /// </summary>
        private void DrawRouteGuideIndicatingLineIfNeeded()
        {
            // This is the counterpart to the Trace branch of DrawCurrentPoint and draws only when
            // Trace is off. It also needs guidance to be active, a navigation target with a goal,
            // and isDrawIndicatingLine to be set.
            if (isFinishMapViewFinishLoading &&
                !status.HasFlag(MFMapStatus.Trace) &&
                MFGuideModel.GetInstance().IsGuiding &&
                MFGuideModel.GetInstance().NavigationTarget != null &&
                MFGuideModel.GetInstance().NavigationTarget.GoalSpot != null &&
                isDrawIndicatingLine) // 徐行道路かどうか
            {
                var goalLocation = new MFXLocation(
                    MFGuideModel.GetInstance().NavigationTarget.GoalSpot.Latitude,
                    MFGuideModel.GetInstance().NavigationTarget.GoalSpot.Longitude);
                // The start point is the latest value stored in MFMapLatestValueDataModel. If that
                // value is null, DrawRouteGuideIndicatingLine draws nothing.
                DrawRouteGuideIndicatingLine(MFMapLatestValueDataModel.Instance.CurrentLocation, goalLocation);
            }
        }

        /// <summary>
        /// ルート案内の目標を指す点線を削除（MapFanSdk用）
        /// </summary>
        private void RemoveRouteGuideIndicatingLineIfNeeded()
        {
            if (isFinishMapViewFinishLoading)
            {
                // The line is removed once guidance has stopped or isDrawIndicatingLine is false.
                // Nothing is removed before the map has finished loading.
                if (!MFGuideModel.GetInstance().IsGuiding
                    || !isDrawIndicatingLine) // 徐行道路かどうか
                {
                    RemoveRouteGuideIndicatingLine();
                }
            }
        }

        /// <summary>
        ///  ルート案内の目標を指す点線を表示（MapFanSdk用）
        /// </summary>
        /// <param name="centerLocation">毎秒GPS値を取ってくる為実際の現在地</param>
        /// <param name="goalLocation">目的地座標</param>
        private void DrawRouteGuideIndicatingLine(MFXLocation centerLocation, MFXLocation goalLocation)
        {
            if (mapView != null && centerLocation != null && goalLocation != null)
            {
                // 点線指示座標リスト
                var locationList = new List<MFXLocation> { centerLocation, goalLocation };
                // The two-point list, current position then goal, makes one straight segment.
                MFGeometryModel.Instance.ShowRouteGuideIndicatingLine(locationList);
                mapView.Refresh();
            }
        }

        /// <summary>
        /// ルート案内の目標を指す点線を削除（MapFanSdk用）
        /// </summary>
        private void RemoveRouteGuideIndicatingLine()
        {
            if (mapView != null)
            {
                // Removal goes through MFGeometryModel and then a refresh, so the line leaves the
                // screen at once.
                MFGeometryModel.Instance.RemoveRouteGuideIndicatingLine();
                mapView.Refresh();
            }
        }

        /// <summary>
        /// ルート探索結果点線と出発地・経由地・目的地ピンの描画
        /// </summary>
        private void DrawRouteSearchResultDashedLineSpotPin()
        {
            if (mapView != null)
            {
                // The line points come straight from the navigation target. Pins are collected in
                // route order: start, then each via point, then goal.
                var linePositionList = MFGuideModel.GetInstance().NavigationTarget.RouteLinePositionList;
                var spotInfoList = new List<MFSpotInfoModel>();

                // 出発地
                if (MFGuideModel.GetInstance().NavigationTarget.StartSpot != null)
                {
                    spotInfoList.Add(MFGuideModel.GetInstance().NavigationTarget.StartSpot);
                }
                // 経由地
                if (MFGuideModel.GetInstance().NavigationTarget.ViaSpotList != null &&
                    MFGuideModel.GetInstance().NavigationTarget.ViaSpotList.Count > 0)
                {
                    spotInfoList.AddRange(MFGuideModel.GetInstance().NavigationTarget.ViaSpotList);
                }
                // 目的地
                if (MFGuideModel.GetInstance().NavigationTarget.GoalSpot != null)
                {
                    spotInfoList.Add(MFGuideModel.GetInstance().NavigationTarget.GoalSpot);
                }

                // A null start or goal is left out, and a null or empty via list adds nothing. For
                // example, a start, two vias and a goal give four pins.
                MFGeometryModel.Instance.ShowRouteSearchResultDashedLineSpotPin(linePositionList, spotInfoList);

                mapView.Refresh();
            }
        }

        /// <summary>
        /// ルート探索結果点線と出発地・経由地・目的地ピンの削除
        /// </summary>
        private void RemoveRouteSearchResultDashedLineSpotPin()
        {
            if (mapView != null)
            {
                // Removes the dashed line and every route pin in one call, then refreshes.
                MFGeometryModel.Instance.RemoveRouteSearchResultDashedLineSpotPin();

                mapView.Refresh();
            }
        }

        /// <summary>
        /// すでに描かれているスポットを薄くする
        /// </summary>
        private void LowlightSpot()
        {
            if (mapView != null)
            {
                // Only shapes already on the map are dimmed. The dimming shows up after the
                // refresh that follows.
                MFGeometryModel.Instance.LowlightSpot();

                mapView.Refresh();
            }
        }

        /// <summary>
        ///     ブックマークのプロットを行う。
        /// </summary>
        private async void PlotBookmark(MFPlotBookmarkParameter parameter)
        {
            // A null parameter is ignored. The work runs through Task.Run so that the blocking
            // waits in PlotBookmarkBackgroundTask stay off the UI thread. Because the method is
            // async void, callers cannot await it.
            if (parameter != null)
            {
                await Task.Run(() =>
                {
                    PlotBookmarkBackgroundTask(parameter);
                });
            }
        }

        /// <summary>
        ///     ブックマークのプロット開始を一つずつに制限するためのロック
        /// </summary>
        private readonly object plotBookmarkLock = new object();

        /// <summary>
        ///     ブックマークのプロットを行う（別タスク）。
        /// </summary>
        private void PlotBookmarkBackgroundTask(MFPlotBookmarkParameter parameter)
        {
            // インジケータを表示
            if ((parameter.IsHighlight && parameter.BookmarkSpotInfoList != null &&
                 parameter.BookmarkSpotInfoList.Count > 0) ||
                (!parameter.IsHighlight && MFGeometryModel.Instance.IsExistRemoveBookmarkSpot()))
            {
                // The indicator is shown only when there is work to do: a highlight request with a
                // non-empty list, or a non-highlight request while bookmark spots exist to remove.
                // The properties are set on the main thread because they are bound to the view.
                Device.BeginInvokeOnMainThread(() =>
                {
                    IsIndicatorCancelButtonVisible = false; // キャンセルボタンを非表示にする
                    EnableBackTappedOnIndicator = false; // インジケータ表示中のBackボタンは無効にする
                    Message = string.Empty; // メッセージを空にして非表示にする
                    ShowIndicator = true;
                });
            }

            // The lock lets only one call at a time start a plot. A new call cancels the running
            // plot and checks every 500 ms until that run's finally block sets the field to null;
            // only then is a new source created. The finally block runs outside the lock, which is
            // why the wait can end while this thread holds it.
            lock (plotBookmarkLock)
            {
                // プロットのキャンセルを行う。
                if (plotBookmarkTokenSource != null)
                {
                    plotBookmarkTokenSource.Cancel();
                    while (true)
                    {
                        if (plotBookmarkTokenSource == null)
                        {
                            break;
                        }

                        // This blocking wait runs on the background thread started by
                        // PlotBookmark, not on the UI thread.
                        Task.Delay(500).Wait();
                    }
                }

                // CancelleationTokenSourceのインスタンス作成
                plotBookmarkTokenSource = new CancellationTokenSource();
            }

            // プロットがキャンセルされた時に、プロット中の画像が表示されないようしているフラグを一時的にFalseにする。
            MFGeometryModel.Instance.VisibleBookmarkSpot(false);
            // Bookmark images are hidden while the old plots are removed and the new ones added,
            // so a half-drawn set never shows. The finally block below turns them back on.
            mapView.Refresh();

            // 以前作成されたブックマークのプロットオブジェクトを削除する。
            if (MFGeometryModel.Instance.RemoveAllBookmarkSpot())
            {
                // The spot info area is hidden only when the removal found something and this is
                // not a highlight request. For a highlight request, the code below decides what
                // the area shows.
                if (!parameter.IsHighlight)
                {
                    Device.BeginInvokeOnMainThread(
                        () =>
                        {
                            // スポット情報エリア非表示
                            HiddenSpotInfo();
                        });
                }
            }

            // ハイライト表示するプロットするブックマーク地点
            if (parameter.IsHighlight && parameter.BookmarkSpotInfoList != null && parameter.BookmarkSpotInfoList.Count > 0)
            {
                // The first item is drawn highlighted and then removed from the caller's own list,
                // so the loop below does not draw it again. For example, a list of 5 gives one
                // highlighted spot and 4 plotted in the background.
                var highlightSpotInfoKeyPair = MFGeometryModel.Instance.ShowBookmarkSpot(parameter.BookmarkSpotInfoList[0], true);
                parameter.BookmarkSpotInfoList.RemoveAt(0);
                // A null pair means no highlighted spot was drawn, so the spot info area is hidden
                // instead of filled.
                if (highlightSpotInfoKeyPair != null)
                {
                    Device.BeginInvokeOnMainThread(
                        () =>
                        {
                            // スポット情報エリアを表示
                            VisibleDetailSearchSpotInfo((KeyValuePair<string, MFSpotInfoModel>)highlightSpotInfoKeyPair);
                        });
                }
                else
                {
                    Device.BeginInvokeOnMainThread(
                        () =>
                        {
                            // スポット情報エリア非表示
                            HiddenSpotInfo();
                        });
                }
            }
            // The indicator is hidden before the remaining spots are plotted. Those spots are
            // added without an indicator, while bookmark images are still hidden.
            Device.BeginInvokeOnMainThread(
                () =>
                {
                    // インジケータを非表示
                    HideIndicator();
                });

            // プロットのキャンセルが呼ばれた時に、処理がキャンセルされるためのトークンを取得
            var token = plotBookmarkTokenSource.Token;

            // The token is checked before each spot, so a cancel stops the loop between spots. A
            // token cancelled before the task starts means the body never runs.
            var backGroundTask = Task.Factory.StartNew(() =>
            {
                // プロットするブックマーク地点
                if (parameter.BookmarkSpotInfoList != null)
                {
                    foreach (var bookmarkSpotInfo in parameter.BookmarkSpotInfoList)
                    {
                        // プロットがキャンセルされた場合は、ここで例外をスローする。
                        token.ThrowIfCancellationRequested();
                        MFGeometryModel.Instance.ShowBookmarkSpot(bookmarkSpotInfo, false);
                    }
                }
            }, token);

            try
            {
                // Wait blocks until the loop ends. A cancellation surfaces as an
                // AggregateException; it is logged at Info level and not rethrown. An exception
                // thrown by ShowBookmarkSpot also arrives wrapped in AggregateException and is
                // caught here in the same way.
                backGroundTask.Wait();
            }
            catch (AggregateException)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Info, "ブックマークのプロットキャンセル");
            }
            finally
            {
                // Setting the field to null is the signal that a waiting call in the locked loop
                // above is polling for. Images are turned visible again whether the plot finished
                // or was cancelled.
                plotBookmarkTokenSource.Dispose();
                plotBookmarkTokenSource = null;

                // プロットされているとき（キャンセルされてもされてなくても）の処理
                // プロットがキャンセルされた時に、プロット中の画像が表示されないようしているフラグを一時的にFalseにしていたのをTrueにもどす。
                MFGeometryModel.Instance.VisibleBookmarkSpot(true);
                mapView.Refresh();
            }
        }

        /// <summary>
        /// 検索結果地点をプロット
        /// </summary>
        /// <param name="parameter">MFPlotSearchResultParameter</param>
        private void PlotSearchResult(MFPlotSearchResultParameter parameter)
        {
            if (parameter != null)
            {
                // ShowAllSearchSpot returns the highlighted spot as a nullable key pair. A
                // non-null pair puts the search bar into the result state with the search word and
                // the list visibility taken from the parameter.
                var highlightSpotInfoKeyPair = MFGeometryModel.Instance.ShowAllSearchSpot(parameter.SearchResultSpotInfoList);
                mapView.Refresh();
                if (highlightSpotInfoKeyPair != null)
                {
                    MFMapSearchBarViewModel.Instance.IsSearchResultVisible = true;
                    MFMapSearchBarViewModel.Instance.IsShowSearchResultList = parameter.IsShowSearchResultList;
                    MFMapSearchBarViewModel.Instance.SearchText = parameter.SearchWord;
                    if (parameter.IsShowSearchResultList)
                    {
                        // Status is a flag set: OR adds the list flag, and AND with the complement
                        // clears only that flag. For example, Trace plus the list flag becomes
                        // Trace alone.
                        Status |= MFMapStatus.IsShowSearchResultList;
                    }
                    else
                    {
                        Status &= ~MFMapStatus.IsShowSearchResultList;
                    }
                    //スポット情報詳細
                    VisibleDetailSearchSpotInfo((KeyValuePair<string, MFSpotInfoModel>)highlightSpotInfoKeyPair);
                }
                else
                {
                    // With no highlighted spot, the search bar is reset to empty and the list flag
                    // is cleared, so a search that plotted nothing leaves no stale state behind.
                    MFMapSearchBarViewModel.Instance.IsSearchResultVisible = false;
                    MFMapSearchBarViewModel.Instance.IsShowSearchResultList = false;
                    MFMapSearchBarViewModel.Instance.SearchText = string.Empty;
                    Status &= ~MFMapStatus.IsShowSearchResultList;
                    // スポット情報エリア非表示
                    HiddenSpotInfo();
                }
            }
        }

        /// <summary>
        /// 検索結果地点をクリア
        /// </summary>
        private void ClearSearchResult()
        {
            // The spot info area is hidden only if search spots were actually removed. The search
            // bar and status flag are reset either way.
            var isRemove = MFGeometryModel.Instance.RemoveAllSearchSpot();
            mapView.Refresh();
            if (isRemove)
            {
                // スポット情報エリア非表示
                HiddenSpotInfo();
            }
            MFMapSearchBarViewModel.Instance.IsSearchResultVisible = false;
            MFMapSearchBarViewModel.Instance.IsShowSearchResultList = false;
            MFMapSearchBarViewModel.Instance.SearchText = string.Empty;
            Status &= ~MFMapStatus.IsShowSearchResultList;

            // Clearing search results also drops the stored route point settings parameter.
            latestRoutePointSettingsParameter = null;
        }

        /// <summary>
        /// 検索履歴地点をプロット
        /// </summary>
        /// <param name="parameter">MFPlotHistoryParameter</param>
        private void PlotHistory(MFPlotHistoryParameter parameter)
        {
            if (parameter != null)
            {
                // History plots a single spot. A non-null pair shows the history text in the
                // search bar and fills the spot info area with that spot.
                var highlightSpotInfoKeyPair = MFGeometryModel.Instance.ShowHistorySpot(parameter.HistorySpotInfo);
                mapView.Refresh();
                if (highlightSpotInfoKeyPair != null)
                {
                    MFMapSearchBarViewModel.Instance.IsHistoryVisible = true;
                    MFMapSearchBarViewModel.Instance.HistoryText = parameter.SearchWord;
                    //スポット情報詳細
                    VisibleDetailSearchSpotInfo((KeyValuePair<string, MFSpotInfoModel>)highlightSpotInfoKeyPair);
                }
                else
                {
                    // No highlighted history spot means the history bar state is reset and the
                    // spot info area is hidden.
                    MFMapSearchBarViewModel.Instance.IsHistoryVisible = false;
                    MFMapSearchBarViewModel.Instance.HistoryText = string.Empty;
                    // スポット情報エリア非表示
                    HiddenSpotInfo();
                }
            }
        }

        /// <summary>
        /// 検索履歴地点をクリア
        /// </summary>
        private void ClearHistory()
        {
            // As with search results, the spot info area is hidden only when history spots were
            // removed. The history bar is reset regardless.
            var isRemove = MFGeometryModel.Instance.RemoveAllHistorySpot();
            mapView.Refresh();
            if (isRemove)
            {
                // スポット情報エリア非表示
                HiddenSpotInfo();
            }
            MFMapSearchBarViewModel.Instance.IsHistoryVisible = false;
            MFMapSearchBarViewModel.Instance.HistoryText = string.Empty;
        }

        /// <summary>
        /// 検索と履歴のプロットを行っている場合その内容をクリアする
        /// </summary>
        private void ClearSearchAndHistoryPlot()
        {
            // 検索結果地点をクリア
            ClearSearchResult();
            // 検索履歴地点をクリア
            ClearHistory();
        }

        /// <summary>
        /// URLスキーマからの動作データがあるか
        ///      URLスキーマから起動された場合のデータがあるか確認し、ある場合はそのデータに沿った動作を行う
        /// </summary>
        private bool SetupActionFromURLSchemeDataIfExists()
        {
            // カレントページ（MapFanが最背面に無い場合動作、複数ウィンドウログイン、ログイン中に呼び出し）
            if (!isCurrentPage)
            {
                // When the map is not the current page, pending URL scheme data is discarded
                // rather than kept for later, and false is returned.
                MFUserPreferenceModel.Instance.URLSchemeData = string.Empty;
                return false;
            }

            var urlSchemeData = MFUserPreferenceModel.Instance.URLSchemeData;
            if (!string.IsNullOrEmpty(urlSchemeData))
            {
                // The stored JSON is turned into MFUrlSchemeParameterModel, and LaunchMode picks
                // the action. A launch mode with no case below skips the switch, clears the data
                // and returns true.
                var urlSchemeParameter = MFJsonManager.ConvertJsonToObject<MFUrlSchemeParameterModel>(urlSchemeData) as MFUrlSchemeParameterModel;

                switch (urlSchemeParameter.LaunchMode)
                {
                    case MFUrlSchemeLaunchMode.View:
                        // 地図移動
                        // 表示地点座標・縮尺指定移動
                        // 座標チェック
                        var location = MFLocation.ConvertStringToMFXLocationForUrlScheme(urlSchemeParameter.Center);
                        // View mode needs a Center that parses as a location. Without one, an
                        // error dialog is shown and false is returned.
                        if (location != null)
                        {
                            // Once loading has finished, Trace is turned off first, then the map
                            // is centred and an optional scale is applied. Before loading
                            // finishes, the center and raw scale text are stored in
                            // URLSchemeCenterLocation instead.
                            if (isFinishMapViewFinishLoading)
                            {
                                // ビジュアルトレース走行中なら解除
                                TraceOff();

                                // 画面初期化終了していると
                                MFMapControlModel.Instance.SetCenterLocation(location);

                                // 縮尺チェック
                                double scale;
                                // The scale is applied only when it parses as a double. For
                                // example, "12.5" sets 12.5, while text that does not parse leaves
                                // the scale as it was and still moves the center.
                                if (!string.IsNullOrEmpty(urlSchemeParameter.Scale) && double.TryParse(urlSchemeParameter.Scale, out scale))
                                {
                                    //URLScheme取りし縮尺レベルは、小数点になっていることもあり、"2/3"で表記されることあり。よって小数点対応で送る
                                    MFMapControlModel.Instance.SetScaleLevel(scale);
                                }
                            }
                            else
                            {
                                // 初期化中だと、URLスキーマの値を保存しておく
                                URLSchemeCenterLocation = new MFURLSchemeCenterLocationModel
                                {
                                    Location = new MFLocation(location.Longitude, location.Latitude),
                                    Scale = urlSchemeParameter.Scale
                                };
                            }
                        }
                        else
                        {
                            // 座標指定されていない　
                            ShowErrorDialogURLSchemeParameterFraud();
                            // This path returns false straight after the error dialog, without
                            // reaching the clearing step at the end of the method.
                            return false;
                        }
                        break;
                    // RouteSearch builds a route search parameter from the URL values. A missing
                    // Start means the current location is used.
                    case MFUrlSchemeLaunchMode.RouteSearch:
                        // ルート探索
                        var parameter = new MFXRouteSearchParameter();
                        // 出発地指定
                        // 座標チェック (Devce（現在地） or 座標)
                        var startLocation = MFLocation.ConvertStringToMFXLocationForUrlScheme(urlSchemeParameter.Start);
                        // Using the current location requires location to be enabled, and on iOS
                        // also permitted. Once location events have arrived, the current latitude
                        // and longitude are used.
                        if (startLocation == null)
                        {
                            // 現在地指定かチェックし、端末GPSがOffだったらエラーとする
                            // 現在地設定・位置情報サービス設定チェック
                            if (MFLocationControlModel.Instance.IsEnableLocation())
                            {
                                // iOS（現在地設定エンディング許可しているかチェック）
                                if (Device.OS == TargetPlatform.iOS && !MFLocationControlModel.Instance.IsPermittedLocationSetting())
                                {

                                    // エラー処理(エラーダイアログ表示)
                                    ShowErrorDialogLocationSettingFail();
                                    // URLSchemeのデータを削除
                                    MFUserPreferenceModel.Instance.URLSchemeData = string.Empty;
                                    // On an iOS permission failure, the error dialog is shown, the
                                    // data is cleared and false is returned.
                                    return false;
                                }

                                // If no location event has been received yet, only the URL scheme
                                // indicator is shown. startLocation stays null and is passed on in
                                // the model built below.
                                if (isLocationEventReceive)
                                {
                                    // GPS値を受け取っているか（位置情報受け取り後でないと地図画面にGoできないから画面は生成されている）
                                    startLocation = new MFXLocation(MFLocationControlModel.Instance.CurrentLatitude,
                                        MFLocationControlModel.Instance.CurrentLongitude);
                                }
                                else
                                {
                                    // 位置情報受け取りで受け取っていないのでindicatorを表示
                                    ShowURLSchemeIndicator();
                                }
                            }
                            else
                            {
                                // With location disabled, the error dialog appears only if the map
                                // has finished loading. The data is cleared and false is returned
                                // in both cases.
                                if (isFinishMapViewFinishLoading)
                                {
                                    // 現在地が有効でなければエラー処理(エラーダイアログ表示)
                                    ShowErrorDialogLocationSettingFail();
                                }
                                // URLSchemeのデータを削除
                                MFUserPreferenceModel.Instance.URLSchemeData = string.Empty;
                                return false;
                            }
                        }
                        // 目的地
                        // 座標チェック
                        var goalLocation = MFLocation.ConvertStringToMFXLocationForUrlScheme(urlSchemeParameter.Goal);
                        // A goal location is always required; without one, the parameter error
                        // dialog is shown and false is returned.
                        if (goalLocation == null)
                        {
                            // 座標指定されていない場合エラー
                            ShowErrorDialogURLSchemeParameterFraud();
                            return false;
                        }
                        // 走行モード
                        // 徒歩
                        if (urlSchemeParameter.RsType != MFUrlSchemeRsType.Walk)
                        {
                            // 有料道路
                            switch (urlSchemeParameter.UseTollRoad)
                            {
                                // Normal
                                case MFUrlSchemeUseTollRoad.Normal:
                                    parameter.SetUseTollway(MFXUseLevel.Avoid);
                                    break;
                                // Prior
                                case MFUrlSchemeUseTollRoad.Prior:
                                    parameter.SetUseTollway(MFXUseLevel.Prior);
                                    break;
                                // NoPrior
                                case MFUrlSchemeUseTollRoad.NoPrior:
                                    parameter.SetUseTollway(MFXUseLevel.Avoid);
                                    break;
                            }
                        }

                        // 車種 
                        parameter.SetCarType((MFXCarType)urlSchemeParameter.CarType);
                        // 探索優先  
                        if (urlSchemeParameter.RsType == MFUrlSchemeRsType.Walk)
                        {
                            // Walking always uses the Walk priority. Other types cast RsPriority
                            // straight to MFXSearchPriority, so the numeric values of the two must
                            // line up.
                            parameter.SetSearchPriority(LibLanvaRexSdk.RouteSearch.MFXSearchPriority.Walk);
                        }
                        else
                        {
                            parameter.SetSearchPriority((MFXSearchPriority)urlSchemeParameter.RsPriority);
                        }
                        // SmartIC
                        parameter.SetSmartIC(urlSchemeParameter.SmartIC);
                        // フェリー
                        if (urlSchemeParameter.RsType == MFUrlSchemeRsType.Walk)
                        {
                            // Walking always avoids ferries. Other types cast UseFerry directly to
                            // MFXUseLevel.
                            parameter.SetUseFerry(MFXUseLevel.Avoid);
                        }
                        else
                        {
                            parameter.SetUseFerry((MFXUseLevel)urlSchemeParameter.UseFerry);
                        }
                        // 一般道路速度
                        if (urlSchemeParameter.RsType == MFUrlSchemeRsType.Walk)
                        {
                            // For walking, the normal road speed is converted from the
                            // walk-and-bicycle speed; otherwise it is converted from the general
                            // speed.
                            parameter.SetNormalRoadSpeed(MFRouteSearchModel.ConvertWalkAndBicycleSpeedToMFX(urlSchemeParameter.WalkAndBicycleSpeed));
                        }
                        else
                        {
                            parameter.SetNormalRoadSpeed(MFRouteSearchModel.ConvertGeneralSpeedToMFX(urlSchemeParameter.GeneralSpeed));
                        }
                        // 各速度
                        parameter.SetHighwaySpeed(MFRouteSearchModel.ConvertHighwaySpeedToMFX(urlSchemeParameter.HighwaySpeed));
                        // Highway and toll road speeds are converted from the URL values for every
                        // route type, walking included.
                        parameter.SetTollWaySpeed(MFRouteSearchModel.ConvertTollRoadSpeedToMFX(urlSchemeParameter.TollwaySpeed));
                        // ルート案内・ビジュアルトレース渋滞、規制表示
                        if (MFMapVicsOrbisViewModel.Instance.VicsModel != null)
                        {
                            //使うようになっていれば、コストの補正付きのルートを求める（コスト補正の内容がCentricViewのVICS設定の内容により変わるでLibに判断させる)
                            parameter.SetUseVicsRouteSearch(MFMapVicsOrbisViewModel.Instance.VicsModel.IsUseVics);
                        }
                        else
                        {
                            // With no VICS model available, VICS-based routing is turned off
                            // explicitly.
                            parameter.SetUseVicsRouteSearch(false);
                        }
                        // 車の大きさ
                        if (urlSchemeParameter.RsType == MFUrlSchemeRsType.Truck)
                        {
                            //ルート探索車指定
                            parameter.SetRegulationCarType(
                                MFRouteSearchModel.ConvertRegulationCarTypeToMFX(
                                    urlSchemeParameter.RegulationCarType));
                            //道路の通行規制条件
                            parameter.SetRouteCarWidth(urlSchemeParameter.RegWidth);
                            // Only Truck takes the regulation type, width, height, weight and
                            // hazardous-material flag from the URL. Every other type sets
                            // CarOfNormal, zero sizes and no hazardous material.
                            parameter.SetRouteCarHeight(urlSchemeParameter.RegHeight);
                            parameter.SetRouteCarWeight(urlSchemeParameter.RegWeight);
                            //危険物運搬
                            parameter.SetHazardousMaterial(urlSchemeParameter.HazardousMaterial);
                        }
                        else
                        {
                            //URLスキーマからの時規制を選択されていない場合
                            parameter.SetRegulationCarType(MFXRegulationCarType.CarOfNormal);
                            //道路の通行規制条件規制無し
                            parameter.SetRouteCarWidth(0);
                            parameter.SetRouteCarHeight(0);
                            parameter.SetRouteCarWeight(0);
                            //危険物運搬無し
                            parameter.SetHazardousMaterial(false);
                        }
                        // The model carries the finished parameter along with the raw type, toll
                        // choice, endpoints and via list. DoRouteSearchForURLScheme then runs the
                        // search from this model.
                        var urlSchemeRouteSearchModel = new MFURLSchemeRouteSearchModel
                        {
                            SearchParameter = parameter,
                            RsType = urlSchemeParameter.RsType,
                            UseTollRoad = urlSchemeParameter.UseTollRoad,
                            StartLocation = startLocation,
                            GoalLocation = goalLocation,
                            ViaList = urlSchemeParameter.ViaList
                        };
                        DoRouteSearchForURLScheme(urlSchemeRouteSearchModel);

                        break;
                    // Login opens the login page through MessagingCenter, using the enum's
                    // ToString as the message key and false as the parameter.
                    case MFUrlSchemeLaunchMode.Login:
                        // ログイン画面に遷移
                        // ログイン画面を開く
                        MessagingCenter.Send(
                            new MFSetupMainPageMessage
                            {
                                Message = MFSetupMainPageMessage.MFMessage.LoginPage,
                                Parameter = false
                            },
                            MFSetupMainPageMessage.MFMessage.LoginPage.ToString());
                        break;
                    // A free-word search is refused while the route search result is visible. The
                    // data is cleared and false is returned, with no error dialog.
                    case MFUrlSchemeLaunchMode.SearchFree:
                        // 検索画面起動
                        // ルートエンターモードだったら、検索画面かルート探索結果でなければエラー扱い
                        if (MFRouteSearchResultViewModel.Instance.IsRouteSearchResultVisible)
                        {
                            // ルート探索結果画面でルートエンターモード起動だったらそのまま処理中断しなければいけない
                            // URLスキーマのDataを削除
                            MFUserPreferenceModel.Instance.URLSchemeData = string.Empty;
                            return false;
                        }
                        // キーワードチェック 2-4 5h-100 2-4 XSS対策
                        if (CheckValidSearchKeyWord(urlSchemeParameter.SearchKeyWord))
                        {
                            // A valid keyword is stored in URLSchemeSearchKeyWord before the
                            // search runs. A keyword that fails CheckValidSearchKeyWord shows the
                            // parameter error dialog and returns false.
                            URLSchemeSearchKeyWord = urlSchemeParameter.SearchKeyWord;
                            DoSearchFreeWordForURLScheme();
                        }
                        else
                        {
                            // エラー
                            ShowErrorDialogURLSchemeParameterFraud();
                            return false;
                        }
                        break;
                }
                // URLSchemeのDataを削除
                MFUserPreferenceModel.Instance.URLSchemeData = string.Empty;
                // true is returned only after the switch completes and the stored data has been
                // cleared.
                return true;
            }
            // No stored URL scheme data means there is nothing to do, so false is returned.
            return false;
        }
        #endregion
    }
}
