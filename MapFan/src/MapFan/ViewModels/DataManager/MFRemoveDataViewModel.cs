/*
 * Runs the on-device map data removal while its page is shown and routes to the next page once the
 * SDK model reports the result. OnAppearing subscribes to the model's PropertyChanged and, for the
 * move-related page types, records the move status and points the SDK at the folder being deleted.
 * It then sends the removal request. When RemoveStatus reaches Finish, FinishedRemoveDataProcess
 * waits a second, reads the result and calls Dismiss, which switches the SDK folder back, clears
 * the move preferences and disposes the model. It then either navigates by ToPageType on the main
 * thread or shows an error dialog that closes the application. Both OnAppearing and Dismiss branch
 * on ToPageType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using LibMapFanSdk.Download;
using MapFan.Base;
using MapFan.Common;
using MapFan.DependencyServices;
using MapFan.Models.DataManager;
using MapFan.Models.UserPreference;
using MapFan.Pages;
using MapFan.Pages.DataManager;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;
using MapFan.Models.TallyUsage;
using LanvaRex.Common;
using LibLanvaRexSdk.Download;

namespace MapFan.ViewModels.DataManager
{
    /// <summary>
    /// 端末内削除画面クラス
    /// </summary>
    internal class MFRemoveDataViewModel : MFViewModelBase
    {
        #region 変数

        /// <summary>
        /// 遷移タイプ
        /// </summary>
        public RemoveDataToPageType ToPageType { get; set; }
        /// <summary>
        /// ダウンロードモデル
        /// </summary>
        MFLibSdkDownloaderModel downloadModel = new MFLibSdkDownloaderModel();

        /// <summary>
        /// Navigation of the hosting page, used for the pushes and the stack trimming after the
        /// removal finishes.
        /// </summary>
        private INavigation navigation;
        #endregion

        #region プライベートコンストラクタ

        /// <summary>
        /// プライベートコンストラクタ
        /// </summary>
        /// <remarks>
        /// 引数に<c>INavigation</c>が不要なためprivate。
        /// </remarks>
        private MFRemoveDataViewModel()
        {
            return;
        }

        #endregion プライベートコンストラクタ

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigation">ナビゲーション</param>
        public MFRemoveDataViewModel(INavigation navigation)
        {

            //===== 共通 ===========================
            //ポップアップ中は、戻るボタンタップ時の処理無効
            this.EnablePopoutViewByBackTapped = false;

            this.navigation = navigation;

            // ダウンロードモデルの初期化
            // null: インスタンス作成
            // otherwise: 何もしない
            downloadModel = downloadModel ?? new MFLibSdkDownloaderModel();

        }

        #endregion

        #region 抽象メソッドの実装

        /// <summary>
        /// Page表示処理
        /// </summary>
        protected override void OnAppearing()
        {
            // Subscribing before SendRemoveData ensures that status changes raised after the
            // request starts reach ModelPropertyChanged.
            AttachEvent();

            // 移動元の保存フォルダを設定
            switch (ToPageType)
            {
                case RemoveDataToPageType.PopAsyncWithDeleteFrom:
                case RemoveDataToPageType.ApplicationExitWithDeleteFrom:
                    // Both DeleteFrom page types mark the move as deleting the source and point
                    // the SDK at the source folder. An Unset source leaves the SDK's current
                    // folder as it is.
                    MFUserPreferenceModel.Instance.MoveStatus = MFMoveLocalDataStatus.DeleteFrom;

                    // 移動元
                    MFMoveDataSaveFolderType saveFolderType = MFUserPreferenceModel.Instance.MoveFromSaveFolderType;
                    if (saveFolderType != MFMoveDataSaveFolderType.Unset)
                    {
                        MFLibSdkDownloaderModel.SetupSaveDataFolderType(
                            MFDataManagerModelDefinition.ConverSaveFolderType(saveFolderType)
                            );
                    }
                    break;
                case RemoveDataToPageType.ApplicationExitWithDeleteTo:
                    // DeleteTo marks the move as deleting the destination and points the SDK at
                    // the destination folder instead.
                    MFUserPreferenceModel.Instance.MoveStatus = MFMoveLocalDataStatus.DeleteTo;

                    // 移動先
                    MFMoveDataSaveFolderType saveFolderTypeTo = MFUserPreferenceModel.Instance.MoveToSaveFolderType;
                    if (saveFolderTypeTo != MFMoveDataSaveFolderType.Unset)
                    {
                        MFLibSdkDownloaderModel.SetupSaveDataFolderType(
                            MFDataManagerModelDefinition.ConverSaveFolderType(saveFolderTypeTo)
                            );
                    }
                    break;
                // Other types, such as ConfirmDonwload or ApplicationExit, change no preference
                // and remove from whatever folder the SDK already uses.
                default:
                    break;
            }

            // Starts the removal; the result arrives later through ModelPropertyChanged, not as a
            // return value.
            downloadModel.SendRemoveData();
            return;
        }

        /// <summary>
        /// FinishedRemoveDataProcess calls this once the removal has finished. It points the SDK at
        /// the opposite folder from the one OnAppearing chose: the destination after a DeleteFrom
        /// removal and the source after a DeleteTo removal. The move folder type is read before
        /// InitMoveDataPreference sets both types to Unset, so the two calls must stay in this
        /// order.
        /// </summary>
        public void Dismiss()
        {
            // 地図端末内削除先ページに「移動先」を指定した場合で、
            // 「端末内削除をキャンセル」した場合は地図データを元に戻す
            switch (ToPageType)
            {
                case RemoveDataToPageType.PopAsyncWithDeleteFrom:
                case RemoveDataToPageType.ApplicationExitWithDeleteFrom:
                    MFLibSdkDownloaderModel.SetupSaveDataFolderType(
                        MFDataManagerModelDefinition.ConverSaveFolderType(MFUserPreferenceModel.Instance.MoveToSaveFolderType)
                        );
                    InitMoveDataPreference();

                    break;
                case RemoveDataToPageType.ApplicationExitWithDeleteTo:
                    MFLibSdkDownloaderModel.SetupSaveDataFolderType(
                         MFDataManagerModelDefinition.ConverSaveFolderType(MFUserPreferenceModel.Instance.MoveFromSaveFolderType)
                        );
                    InitMoveDataPreference();

                    break;
                default:
                    break;
            }


            // Unsubscribes before disposing so that no further change reaches
            // ModelPropertyChanged. The field is then null, which AttachEvent and DetachEvent
            // check for.
            DetachEvent();
            downloadModel.Dispose();
            downloadModel = null;
        }

        #endregion

        #region プライベートメソッド

        private void AttachEvent()
        {
            // Removing the handler first keeps repeated OnAppearing calls from subscribing it
            // twice.
            this.DetachEvent();
            if (downloadModel != null)
            {
                downloadModel.PropertyChanged += ModelPropertyChanged;
            }
        }

        private void DetachEvent()
        {
            if (downloadModel != null)
            {
                downloadModel.PropertyChanged -= ModelPropertyChanged;
            }
        }

        /// <summary>
        /// 端末内削除要求完了処理
        /// </summary>
        private async void FinishedRemoveDataProcess()
        {
            // 十分に余裕を持って1000msec余計にwait
            await Task.Delay(1000);
            // The result is read before Dismiss below, because Dismiss disposes the model and sets
            // the field to null.
            FinishRemoveEventArgs finishRemoveResult = downloadModel.RemoveDataResultObject;

            // モーダルポップアップを終了
            Dismiss();

            // Only Success moves on to the next page; any other error code shows the dialog whose
            // single button closes the application.
            if (finishRemoveResult.ErrorCode == MFXDownloadErrorCode.Success)
            {
                // Navigation is marshalled to the main thread, whatever thread raised the status
                // change.
                Device.BeginInvokeOnMainThread(() =>
                {
                    // ダウンロードページで削除→地図削除確認ページに戻る
                    if (ToPageType == RemoveDataToPageType.ConfirmDonwload)
                    {
                        // ConfirmDonwload returns to the download confirmation page instead of
                        // showing a completion popup.
                        PopToConfirmDownloadPage();
                        return;
                    }

                    // 保存先削除ページ→(強制終了 or 遷移)
                    if (ToPageType == RemoveDataToPageType.ApplicationExitWithDeleteFrom || ToPageType == RemoveDataToPageType.PopAsyncWithDeleteFrom)
                    {
                        // The DeleteFrom types show the move-finished page rather than the
                        // removal-finished popup.
                        navigation.PushAsync(new MFFinishedMoveDataPage());
                        return;
                    }

                    // 端末内削除完了ポップアップ表示
                    MFFinishedRemoveDataPage page = new MFFinishedRemoveDataPage();
                    // The remaining types, including ApplicationExit and
                    // ApplicationExitWithDeleteTo, go to the finished popup, whose view model
                    // decides from this value whether OK closes the application.
                    page.ToPageType = ToPageType;
                    navigation.PushAsync(page);
                    return;
                });
            }
            else
            {
                this.ShowErrorDialog();
            }
            return;
        }

        /// <summary>
        /// アラートダイアログの表示
        /// ・Errorコード!=NOERRORの場合
        /// </summary>
        private void ShowErrorDialog()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // ダイアログ表示操作
                var dialog = DependencyService.Get<MFISimpleAlertDialog>();

                MFDialogParameter parameter = new MFDialogParameter();
                // タイトルをユーザーの言語に置き換え
                parameter.Title = Strings.DataManagerErrorRemoveDataTitle;
                // メッセージをユーザーの言語に置き換え
                parameter.Message = Strings.DataManagerErrorRemoveDataBody;
                // 唯一のボタンをユーザーの言語に置き換え
                parameter.PositiveButtonTitle = Strings.CommonPartsOK;
                // OKボタンを押したとき
                parameter.PositiveEvent = () =>
                {
                    // Closing the application is the only action offered after a failed removal.
                    DependencyService.Get<MFIMethods>().CloseApp();
                };
                dialog.Show(parameter);
            }
            );
        }


        /// <summary>
        /// ダウンロード確認ページまで戻る
        /// </summary>
        private void PopToConfirmDownloadPage()
        {
            // Keeps the detail, data list, download confirmation and removal pages, removes the
            // rest after enumeration, and the PopAsync then removes the top page. For example
            // [Detail, List, ConfirmDownload, Download, Remove] becomes [Detail, List,
            // ConfirmDownload, Remove], and the pop leaves ConfirmDownload on top.
            List<Page> pages = new List<Page>();

            foreach (Page page in navigation.NavigationStack)
            {
                if (!(page is MFDetailPage) &&
                    !(page is MFDataManagerListPage) &&
                    !(page is MFConfirmDownloadPage) &&
                    !(page is MFRemoveDataPage))
                {
                    pages.Add(page);
                }
            }
            foreach (var page in pages)
            {
                navigation.RemovePage(page);
            }
            navigation.PopAsync();
        }

        /// <summary>
        /// 地図データ保存先関連の初期化
        /// </summary>
        private void InitMoveDataPreference()
        {
            // Returns the move flow to Waiting with no source or destination folder chosen.
            MFUserPreferenceModel.Instance.MoveStatus = MFMoveLocalDataStatus.Waiting;
            MFUserPreferenceModel.Instance.MoveToSaveFolderType = MFMoveDataSaveFolderType.Unset;
            MFUserPreferenceModel.Instance.MoveFromSaveFolderType = MFMoveDataSaveFolderType.Unset;
        }
        #endregion

        #region イベントハンドラ
        /// <summary>
        /// モデルのプロパティ変化時のハンドラ
        /// </summary>
        /// <param name="sender">受信Object</param>
        /// <param name="e">イベント</param>
        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the RemoveStatus property is handled. Other model property changes are ignored,
            // and any status other than Finish does nothing.
            if (e.PropertyName == "RemoveStatus")
            {
                if (downloadModel.RemoveStatus == MFLibSdkRemoveDataStatus.Finish)
                {
                    FinishedRemoveDataProcess();
                }
            }

            return;
        }

        #endregion
    }
}
