/*
 * Holds part of the map view model: three alert dialogs, screen tracking, the map status flags and
 * two handlers for map events. Each dialog is built and shown on the main thread, and its button
 * callbacks write MFUserPreferenceModel values later, when the user taps. The move-data dialogs
 * chain together: confirming checks the SD card, which either broadcasts the start of the move or
 * opens the unmounted-card dialog, and both decline paths reset the same three move preferences.
 * Screens are switched by MessagingCenter messages keyed by their enum value's name. MFMapStatus
 * is a [Flags] set held in Status, so several states can be active at once and are tested with
 * HasFlag.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using LibBizLanvaRexIdAuthenticationApi.Common;
using LibLog;
using LibMapFanSdk.Common;
using MapFan.Base;
using MapFan.Common;
using LanvaRex.Common.Message;
using MapFan.DependencyServices;
using MapFan.Models.DataManager;
using MapFan.Models.History;
using MapFan.Models.Map;
using MapFan.Models.Share;
using MapFan.Models.SpotInfo;
using MapFan.Models.UserPreference;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.ViewModels.SpotInfo;
using MapFan.Views;
using Xamarin.Forms;
using LanvaRex.Common;
using LanvaRex.Models.Map;

namespace MapFan.ViewModels.Map
{
    /// <summary>
    /// [MapFan] 地図画面ViewModelクラス
    /// </summary>
    internal partial class MFMapViewModel : MFViewModelBase, IDisposable
    {
        /// <summary>
        /// WifiエラーのAlertダイアログ表示
        /// </summary>
        private void ShowDisconnectedWifiErrorAlertDialog()
        {
            // BeginInvokeOnMainThread queues the work, so this method returns before the dialog
            // appears and can be called from a non-UI thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                // AlertDialogを表示
                var dialog = DependencyService.Get<MFISimpleAlertDialog>();
                var param = new MFDialogParameter();
                param.Title = Strings.DataManagerErrorDisconnectedWifiTitle;
                param.Message = Strings.DataManagerErrorDisconnectedWifiBody;
                param.PositiveButtonTitle = Strings.DataManagerErrorDisconnectedWifiRetry;
                // Retry re-enters the download start path. Cancel does more than close the dialog:
                // it persists UpdateStatus = false.
                param.PositiveEvent = () =>
                {
                    // ダウンロード処理をキック
                    StartDownloadIfNeeded();
                };
                param.NegativeButtonTitle = Strings.DataManagerErrorDisconnectedWifiCancel;
                param.NegativeEvent = () =>
                {
                    // 自動更新OFFにする
                    MFUserPreferenceModel.Instance.UpdateStatus = false;
                };

                // Show only displays the dialog. The Positive and Negative events run later, when
                // a button is tapped.
                dialog.Show(param);
            });
        }

        /// <summary>
        /// データ移動中再起動ダイアログの表示
        /// </summary>
        private void ShowConfirmMoveDataRestartDialog()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // AlertDialogを表示
                var dialog = DependencyService.Get<MFISimpleAlertDialog>();
                var param = new MFDialogParameter();
                param.Title = string.Empty;
                param.Message = Strings.DataManagerMoveDataRestartDialog;
                param.PositiveButtonTitle = Strings.DataManagerMoveDataRestartDialogPositive;
                // The SD-card mount check runs when the user taps, not when the dialog opens, so a
                // card removed in between leads to the unmounted-card dialog.
                param.PositiveEvent = () =>
                {
                    // データ移動5秒カウント開始
                    if (MFLibSdkDownloaderModel.IsMountedSdCard())
                    {
                        // MessagingCenter delivers only to subscribers registered with the same
                        // message type and the same key string, here the enum value's ToString().
                        MessagingCenter.Send(new MFPushPageMessage
                        { Message = MFPushPageMessage.MFMessage.PushStartMoveData },
                            MFPushPageMessage.MFMessage.PushStartMoveData.ToString());
                    }
                    else
                    {
                        ShowUnmountedSdCardDialog();
                    }
                };
                param.NegativeButtonTitle = Strings.CommonPartsCancel;
                // Cancelling discards the pending move: MoveStatus goes back to Waiting and both
                // folder types become Unset.
                param.NegativeEvent = () =>
                {
                    // データ移動情報を破棄する。
                    MFUserPreferenceModel.Instance.MoveStatus = MFMoveLocalDataStatus.Waiting;
                    MFUserPreferenceModel.Instance.MoveToSaveFolderType = MFMoveDataSaveFolderType.Unset;
                    MFUserPreferenceModel.Instance.MoveFromSaveFolderType = MFMoveDataSaveFolderType.Unset;
                };

                dialog.Show(param);
            });
        }

        /// <summary>
        /// SDカードのマウントなしダイアログの表示
        /// </summary>
        private void ShowUnmountedSdCardDialog()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // AlertDialogを表示
                var dialog = DependencyService.Get<MFISimpleAlertDialog>();
                var param = new MFDialogParameter();
                param.Title = string.Empty;
                param.Message = Strings.DataManagerErrorSDCardNotFoundBody;
                param.PositiveButtonTitle = Strings.CommonPartsOK;
                // This OK button applies the same three-field reset as the cancel button of the
                // restart dialog, so the two blocks must be changed together.
                param.PositiveEvent = () =>
                {
                    MFUserPreferenceModel.Instance.MoveStatus = MFMoveLocalDataStatus.Waiting;
                    MFUserPreferenceModel.Instance.MoveToSaveFolderType = MFMoveDataSaveFolderType.Unset;
                    MFUserPreferenceModel.Instance.MoveFromSaveFolderType = MFMoveDataSaveFolderType.Unset;
                };
                dialog.Show(param);
            });
        }

        /// <summary>
        /// 画面計測タグ送信
        /// </summary>
        private void SendScreenTracking()
        {
            // オフライン/オンラインデータ使用で送信情報変更
            if (MFUserPreferenceModel.Instance.UseOnlineData)
            {
                // オンライン
                LibGoogleAnalytics.MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenOnlineMapView);
            }
            else
            {
                // オフライン
                LibGoogleAnalytics.MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenOfflineMapView);
            }
        }

        /// <summary>
        /// [MapFan]地図表示ステータス（スポット情報表示、スポット情報ラベル表示、スポット情報表示切替表示など）
        /// </summary>
        [Flags]
        internal enum MFMapStatus
        {
            /// <summary>
            /// 通常状態（フラグなし）
            /// </summary>
            None = 0,

            /// <summary>
            /// スポット情報表示領域の表示をします。
            /// </summary>
            SpotInfoVisible = 1 << 0, // 0x 0000 0000 0000 0001

            /// <summary>
            /// スポット情報照会領域（ラベル）の表示を行います。
            /// </summary>
            SpotInfoLabel = 1 << 1, // 0x 0000 0000 0000 0010

            /// <summary>
            /// スポット情報照会領域（中）表示を行います。
            /// </summary>
            SpotInfoMiddle = 1 << 2, // 0x 0000 0000 0000 0100

            /// <summary>
            /// スポット情報照会領域（大）表示を行います。
            /// </summary>
            SpotInfoFullScreen = 1 << 3, // 0x 0000 0000 0000 1000

            /// <summary>
            /// 表示切替ボタンの表示を行います。
            /// </summary>
            ChangeScaleButtonVisible = 1 << 4, // 0x 0000 0000 0001 0000

            /// <summary>
            /// 検索結果一覧返還ボタン表示
            /// </summary>
            IsShowSearchResultList = 1 << 5, // 0x 0000 0000 0010 0000

            /// <summary>
            /// [MapFan]ルート探索、ルート探索地点設定状態
            /// </summary>
            RouteSearchPointSettings = 1 << 6,

            /// <summary>
            /// [MapFan]ルート探索、ルート探索結果状態
            /// </summary>
            RouteSearchResult = 1 << 7,

            /// <summary>
            /// [MapFan]ルート探索、ルート案内開始状態
            /// </summary>
            StartGuide = 1 << 8,

            /// <summary>
            /// [MapFan]ルート探索、ルート案内開始状態
            /// </summary>
            Guiding = 1 << 9,

            /// <summary>
            /// [MapFan]レーン案内モードON
            /// </summary>
            HasLaneInfo = 1 << 10,

            /// <summary>
            /// [MapFan]ルート探索ルート案内有効区間外状態
            /// </summary>
            RouteGuideReachDest = 1 << 11,

            // [MapFan]消えていたルート探索中画面が復帰するように対応 -- ADD -- start
            /// <summary>
            /// ルート帰還ボタンタップからルート探索結果画面遷移までの状態
            /// </summary>
            WaitReturnRoute = 1 << 12,
            // [MapFan]消えていたルート探索中画面が復帰するように対応 -- ADD -- end

            /// <summary>
            /// [MapFan]探索履歴送信実行中状態
            /// </summary>
            Trace = 1 << 13,

            /// <summary>
            /// [MapFan]縦画面状態
            /// </summary>
            Portrait = 1 << 14,

            /// <summary>
            /// ルートガイド 出口マーク表示状態
            /// </summary>
            RouteGuideExitMarkDisplay = 1 << 15,

            /// <summary>
            /// ルートガイド関連の全状態
            /// </summary>
            AllGuiding = StartGuide | Guiding | HasLaneInfo | RouteGuideReachDest | WaitReturnRoute | RouteGuideExitMarkDisplay,
        }

        /// <summary>
        /// [MapFan]アニメーション完了のコールバック処理
        /// </summary>
        /// <returns>なし。</returns>
        private async void AnimationCompleteAfterShowLatestRouteSearchResult()
        {
            // ボタンをフェードインアニメーション
            MFPropertyChangedMessage message = new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap, Parameter = false };
            MFPropertyChangedMessage.MFMessage messageMF = MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap;
            // The enum value's name is the MessagingCenter key, and the same message carries
            // Parameter = false.
            MessagingCenter.Send(message, messageMF.ToString());
            if (MFUserPreferenceModel.Instance.ButtonAutoFadeIn)
            {
                // The await yields 10 ms only when ButtonAutoFadeIn is set; otherwise the code
                // below runs immediately.
                await Task.Delay(10);
            }

            // ボタンのフェードインアニメーションは終わっているので、
            // サイドメニューでDisabledTappedBackが実行されていた場合は地点設定画面を表示
            if (this.latestRoutePointSettingsParameter != null && this.Status.HasFlag(MFMapStatus.RouteSearchPointSettings))
            {
                // 地点設定画面へ遷移
                MFPropertyChangedMessage message2 = new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.RoutePointSettingSearchResult, Parameter = latestRoutePointSettingsParameter.PointType };
                MFPropertyChangedMessage.MFMessage messageMF2 = MFPropertyChangedMessage.MFMessage.RoutePointSettingSearchResult;
                // This branch needs both a stored latestRoutePointSettingsParameter and the
                // RouteSearchPointSettings flag, and it passes the stored PointType. If either is
                // missing, the else branch pushes the search result list.
                MessagingCenter.Send(message2, messageMF2.ToString());
            }
            else
            {
                // 地点設定画面以外の場合は検索一覧を表示
                MessagingCenter.Send(new MFPushPageMessage { Message = MFPushPageMessage.MFMessage.PushSearchResult },
                            MFPushPageMessage.MFMessage.PushSearchResult.ToString());
            }
        }


        /// <summary>
        /// スポットリストから選択されたときのイベントハンドラ処理
        /// </summary>
        /// <param name="spotInfo">触れたスポット情報</param>
        /// <returns>なし</returns>
        private async void SetSpotInfoTapped(MFSpotInfoModel spotInfo)
        {
            // 地図の角度を調整
            TraceOff();

            // 地図を選択した物体の位置にアニメーション移動
            MFMapControlModel.Instance.SetCenterLocation(
                new MFXLocation(spotInfo.Latitude, spotInfo.Longitude));

            // 選択物体に応じたスポット情報表示
            this.currentSpotInfo = spotInfo;
            // The checks run in order, so point settings win over guidance. For example, Status =
            // RouteSearchPointSettings | Guiding (64 | 512 = 576) selects RoutePointSetting.
            // currentSpotInfo has already been replaced before this branch.
            if (Status.HasFlag(MFMapStatus.RouteSearchPointSettings))
            {
                MFSpotInfoViewModel.Instance.SetSpotInfo(MFSpotInfoViewModel.MFFromAction.RoutePointSetting, spotInfo);
            }
            else if (Status.HasFlag(MFMapStatus.StartGuide) || Status.HasFlag(MFMapStatus.Guiding))
            {
                // Only StartGuide or Guiding selects MapHasRoute. Other guidance flags on their
                // own, such as HasLaneInfo (1024), fall through to Map.
                MFSpotInfoViewModel.Instance.SetSpotInfo(MFSpotInfoViewModel.MFFromAction.MapHasRoute, spotInfo);
            }
            else
            {
                MFSpotInfoViewModel.Instance.SetSpotInfo(MFSpotInfoViewModel.MFFromAction.Map, spotInfo);
            }

            if (spotInfo.Type == SpotType.Temp && MFUserPreferenceModel.Instance.UseOnlineData)
            {
                // The address-name lookup runs only for temporary spots while online data is in
                // use; offline, the spot keeps the name it came with.
                SelectedAddressNameFromOnline(spotInfo);
            }

            // スポット情報Labelを表示
            MFPropertyChangedMessage message = new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.VisibleSpotInfo };
            MFPropertyChangedMessage.MFMessage messageMF = MFPropertyChangedMessage.MFMessage.VisibleSpotInfo;
            // The spot label is shown before the history insert is awaited. An insert that returns
            // false therefore only shows a toast and does not hide the label.
            MessagingCenter.Send(message, messageMF.ToString());

            // 検索結果、駐車場、ガソリンスタンドのみ履歴にスポットを記録する
            if (spotInfo.Type == SpotType.GeneralSearchResult || spotInfo.Type == SpotType.Parking || spotInfo.Type == SpotType.GasStation)
            {
                //　ローカル探索履歴用のobjectを作る
                LibBizHistory.MFHistorySpotItem historySpotItem = MFHistoryModel.Instance.ConvertSpotInfoToHistorySpotItem(spotInfo);

                // ローカル探索履歴にデータを登録する
                if (!await MFHistoryModel.Instance.InsertSpot(historySpotItem))
                {
                    // 履歴への登録に失敗しました。
                    MFToast.Show(Strings.HistoryInsertFailedAlertMessage, MFToast.LENGTH_LONG);
                }
            }
        }
    }
}
