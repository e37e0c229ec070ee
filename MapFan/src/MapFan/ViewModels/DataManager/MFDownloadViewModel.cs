/*
 * Drives the map-data download screen. On construction it asks the downloader model about any
 * earlier download. When the model reports the query finished, it starts a fresh download, resumes
 * a suspended one or shows an error. Model PropertyChanged notifications flow through
 * ModelPropertyChanged: progress goes into the bindable progress properties, and the final result
 * goes to FinishDownloadProcess, which maps each error code to a dialog. Pause, cancel and restart
 * commands, plus a network-change message that reacts when the connection stops being Wi-Fi,
 * switch between a progress layout and a paused layout of buttons. Three shared flags do the
 * bookkeeping: canExecuteCommand debounces taps, isPauseProcess holds back progress while a pause
 * is pending, and isShowAlertDialog keeps to one dialog at a time.
 */
namespace MapFan.ViewModels.DataManager
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Windows.Input;

    using LibGoogleAnalytics;
    using LibLog;
    using LibMapFanSdk.Download;
    using MapFan.Base;
    using MapFan.Common;
    using LanvaRex.Common.Message;
    using LanvaRex.Common.Message.Parameter;
    using MapFan.DependencyServices;
    using LanvaRex.DependencyServices.Network;
    using MapFan.Models.DataManager;
    using MapFan.Models.TallyUsage;
    using MapFan.Pages;
    using MapFan.Pages.DataManager;
    using MapFan.Resources;

    using Xamarin.Forms;
    using LanvaRex.Common;
    using LibLanvaRexSdk.Download;

    /// <summary>
    /// Dataダウンロード画面のViewModelクラス
    /// </summary>
    internal class MFDownloadViewModel : MFViewModelBase
    {
        // Navigation
        private INavigation navigation;

        // ダウンロード説明文
        private string downloadDescription = Strings.DataManagerDownloadDescription;

        // プログレスレート
        private double progress;

        // プログレス状況
        private string progressPercent = string.Empty;

        // ダウンロード中か否か
        private bool isDownloading = true;

        // 一時停止ボタン表示状態
        private bool isVisiblePauseButton = true;

        // 取消ボタン表示状態
        private bool isVisibleCancelButton;

        // 再開ボタン表示状態
        private bool isVisibleRestartButton;

        // アラートダイアログ表示
        private bool isShowAlertDialog;

        // 一時停止
        private bool isPauseProcess;

        // ダウンロード種別
        private MFXDownloadExecuteStatus downloadType;

        // dataModel
        private MFLibSdkDownloaderModel downloadModel = new MFLibSdkDownloaderModel();

        // コマンド実行可否
        private bool canExecuteCommand = true;

        /// <summary>
        /// Prevents a default instance of the <see cref="MFDownloadViewModel" /> class from being created.
        /// </summary>
        private MFDownloadViewModel()
        : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MFDownloadViewModel" /> class.
        /// </summary>
        public MFDownloadViewModel(INavigation navigation)
        : base()
        {
            // Back-tap handling from the base class is switched off for both the page and the
            // indicator; the dialog actions that navigate away call Dismiss before they leave.
            this.EnablePopoutViewByBackTapped = false;
            this.EnableBackTappedOnIndicator = false;
            this.navigation = navigation;

            // Each command handler checks and clears canExecuteCommand first, so a burst of taps
            // runs the action once.
            this.PauseButtonTappedCommand = new Command(this.OnPauseButton);
            this.CancelButtonTappedCommand = new Command(this.OnCancelButton);
            this.RestartButtonTappedCommand = new Command(this.OnRestartButton);

            // The handler is attached before SendQuery so the model's QueryStatus change, which
            // starts the download, has a listener when it is raised; ChangeToProgressState shows
            // only the pause button while the query and the first progress are pending.
            this.AttachEvent();
            this.ChangeToProgressState();
            this.SubscribeToMessages();
            // SendQuery begins the chain that ModelPropertyChanged continues when QueryStatus
            // reaches Finish. The indicator stays on until the first non-empty progress update or
            // an error hides it.
            this.downloadModel.SendQuery();
            this.ShowIndicator = true;
        }

        /// <summary>
        /// ダウンロードメッセージ
        /// </summary>
        public string DownloadDescription
        {
            get
            {
                return this.downloadDescription;
            }

            set
            {
                this.SetProperty(ref this.downloadDescription, value, "DownloadDescription");
            }
        }

        /// <summary>
        /// プログレス設定
        /// </summary>
        public double Progress
        {
            get
            {
                return this.progress;
            }

            set
            {
                // Values above 1.0 are clamped, e.g. a rate of 1.03 is stored as 1.0; values at or
                // below 1.0, negatives included, pass through unchanged.
                var progress = value;
                if (value > 1.0)
                {
                    progress = 1.0;
                }

                this.SetProperty(ref this.progress, progress, "Progress");
            }
        }

        /// <summary>
        /// プログレス状況
        /// </summary>
        public string ProgressPercent
        {
            get
            {
                return this.progressPercent;
            }

            set
            {
                this.SetProperty(ref this.progressPercent, value, "ProgressPercent");
            }
        }

        /// <summary>
        /// ダウンロード表示状態
        /// </summary>
        public bool IsDownloading
        {
            get
            {
                return this.isDownloading;
            }

            set
            {
                this.SetProperty(ref this.isDownloading, value, "IsDownloading");
            }
        }

        /// <summary>
        ///  一時停止ボタン表示状態
        /// </summary>
        public bool IsVisiblePauseButton
        {
            get
            {
                return this.isVisiblePauseButton;
            }

            set
            {
                this.SetProperty(ref this.isVisiblePauseButton, value, "IsVisiblePauseButton");
            }
        }

        /// <summary>
        /// 取消ボタン表示状態
        /// </summary>
        public bool IsVisibleCancelButton
        {
            get
            {
                return this.isVisibleCancelButton;
            }

            set
            {
                this.SetProperty(ref this.isVisibleCancelButton, value, "IsVisibleCancelButton");
            }
        }

        /// <summary>
        /// 再開ボタン表示状態
        /// </summary>
        public bool IsVisibleRestartButton
        {
            get
            {
                return this.isVisibleRestartButton;
            }

            set
            {
                this.SetProperty(ref this.isVisibleRestartButton, value, "IsVisibleRestartButton");
            }
        }

        /// <summary>
        /// Gets the PauseButtonTappedCommand.
        /// </summary>
        public ICommand PauseButtonTappedCommand { get; private set; }

        /// <summary>
        /// Gets the CancelButtonTappedCommand.
        /// </summary>
        public ICommand CancelButtonTappedCommand { get; private set; }

        /// <summary>
        /// Gets the RestartButtonTappedCommand.
        /// </summary>
        public ICommand RestartButtonTappedCommand { get; private set; }

        /// <summary>
        /// 一時停止処理状態
        /// </summary>
        private bool IsPauseProcess
        {
            get
            {
                return this.isPauseProcess;
            }

            set
            {
                // Unlike the other properties this raises no PropertyChanged. It fires
                // updateIsPauseProcessHandler on every set, even when the value is unchanged,
                // which is how a waiting RestartDownloadWithWaitPauseProcess learns the pause has
                // ended. PauseProcess writes the field directly, so setting it to true wakes
                // nobody.
                this.isPauseProcess = value;

                // 一時停止状態の更新を通知
                if (this.updateIsPauseProcessHandler != null)
                {
                    this.updateIsPauseProcessHandler(this, null);
                }
            }
        }

        /// <summary>
        /// ダウンロード用の注意文
        /// </summary>
        public string DownloadProgressPercentNote
        {
            get
            {
                // On iOS a second line of note text is appended after a newline; other platforms
                // get the base note only.
                string downloadNote = Strings.DataManagerDownloadProgressPercentNote;
                if (Device.OS == TargetPlatform.iOS)
                {
                    downloadNote = String.Format("{0}\n{1}", downloadNote, Strings.DataManagerDownloadProgressPercentNoteIos);
                }

                return downloadNote;
            }
        }

        protected override void OnAppearing()
        {
            // Returning to the screen re-enables the command buttons, which a pause or restart tap
            // may have left disabled.
            this.canExecuteCommand = true;
            MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenDataManagerDownload);
        }

        /// <summary>
        /// 画面を閉じる
        /// </summary>
        public void Dismiss()
        {
            // Order matters: the handler is detached while downloadModel is still set, because
            // DetachEvent skips a null model. Afterwards downloadModel is null, so methods that
            // read it must not run after Dismiss.
            this.UnsubscribeFromMessages();
            this.DetachEvent();
            this.downloadModel.Dispose();
            this.downloadModel = null;
        }

        /// <summary>
        /// Modelのイベントハンドラーを付加する
        /// </summary>
        private void AttachEvent()
        {
            // Detaching first makes attaching repeatable: removing a handler that is not attached
            // does nothing, so repeated calls leave exactly one subscription.
            this.DetachEvent();
            if (null != this.downloadModel)
            {
                this.downloadModel.PropertyChanged += this.ModelPropertyChanged;
            }
        }

        /// <summary>
        /// Modelのイベントハンドラーを削除する
        /// </summary>
        private void DetachEvent()
        {
            if (null != this.downloadModel)
            {
                this.downloadModel.PropertyChanged -= this.ModelPropertyChanged;
            }
        }

        /// <summary>
        /// 中断から再開の状況か判定する
        /// </summary>
        /// <returns>res</returns>
        private bool IsRestartStatus()
        {
            // True only when a query result exists and reports DownloadSuspended; a null result,
            // or any other result, leads to a fresh download instead.
            bool res = false;
            if (null != this.downloadModel.QueryResultObject
                && MFXDownloadQueryResult.DownloadSuspended == this.downloadModel.QueryResultObject.QueryResult)
            {
                res = true;
            }

            return res;
        }

        /// <summary>
        /// ダウンロード履歴確認の結果確認
        /// </summary>
        /// <returns>res</returns>
        private MFXDownloadErrorCode CheckQueryResult()
        {
            // Only a Failed query result yields its error code; a null result or any other outcome
            // counts as Success, which lets the caller go on to resume or start.
            MFXDownloadErrorCode res = MFXDownloadErrorCode.Success;

            if (null != this.downloadModel.QueryResultObject
                && MFXDownloadQueryResult.Failed == this.downloadModel.QueryResultObject.QueryResult)
            {
                res = this.downloadModel.QueryResultObject.ErrorCode;
            }

            return res;
        }

        /// <summary>
        /// モデルのプロパティ変更イベント
        /// </summary>
        /// <param name="sender">イベント発行送</param>
        /// <param name="e">変化</param>
        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The three checks below are independent ifs keyed on the property name, so a
            // notification is handled by at most one branch. When the query finishes, an error
            // shows the disk-space dialog or the generic error dialog; otherwise a suspended
            // download is resumed and anything else starts a new one.
            if (e.PropertyName == "QueryStatus" &&
                this.downloadModel.QueryStatus == MFLibSdkDownloaderQueryStatus.Finish)
            {
                MFXDownloadErrorCode errorCode = this.CheckQueryResult();
                if (errorCode != MFXDownloadErrorCode.Success)
                {
                    // The indicator shown by the constructor is hidden here because no progress
                    // update will follow to hide it.
                    this.ShowIndicator = false;

                    if (MFXDownloadErrorCode.ShortageDiskspace == errorCode)
                    {
                        this.ShowDownloadDialog(MFDownloadingDialogType.ShortageDiskspace);
                    }
                    else
                    {
                        this.ShowErrorAlertDialog(errorCode);
                    }
                }
                else if (this.IsRestartStatus())
                {
                    this.downloadModel.SendRestartDownload();
                }
                else
                {
                    // The map type is recorded in the usage tally only on a fresh start, not on a
                    // resume; the removal paths in the cancel dialogs reset this tally.
                    MFTallyUsageModel tallyModel = new MFTallyUsageModel();
                    tallyModel.SetDownloadedMapType();
                    this.downloadModel.SendStartDownload();
                }
            }

            if (e.PropertyName == "ProgressData")
            {
                // プログレス表示
                MFDownloadProgressDataModel progress = this.downloadModel.ProgressData;
                // Some progress is dropped so it cannot overwrite the paused layout or hide the
                // indicator early. This covers progress with nothing downloaded yet, and progress
                // that arrives after a pause was requested but before a Cancelled result cleared
                // the flag.
                if (progress.DownloadedSize == 0
                        || this.isPauseProcess)
                {
                    return;
                }

                // A real update restores the progress state. The bar and percent text are
                // refreshed, and the status kind is kept for DisconnectedWifiProcess. The
                // indicator is hidden, and commands that a restart tap disabled are enabled again.
                this.Progress = progress.TotalProgressRate;
                this.ProgressPercent = progress.TotalProgressPercentString;
                this.downloadType = progress.DownloadExecuteStatus;
                this.IsDownloading = true;
                this.ShowIndicator = false;
                this.canExecuteCommand = true;
            }

            if (e.PropertyName == "DownloadResultObject")
            {
                this.FinishDownloadProcess();
            }
        }

        /// <summary>
        /// ダウンロード終了処理
        /// </summary>
        private async void FinishDownloadProcess()
        {
            // Runs as async void from the property handler, so the NetworkReadTimeout delay does
            // not block the notification; a null result object is ignored.
            FinishDownloadEventArgs downloadResultObject = this.downloadModel.DownloadResultObject;
            if (null == downloadResultObject)
            {
                return;
            }

            switch (downloadResultObject.ErrorCode)
            {
                // Cancelled is handled as a finished pause. The pausing text replaces the percent,
                // and IsDownloading false stops further Wi-Fi-loss handling. Clearing
                // IsPauseProcess through the property fires updateIsPauseProcessHandler, so a
                // restart waiting on the pause can proceed.
                case MFXDownloadErrorCode.Cancelled:
                    this.ShowIndicator = false;
                    this.IsPauseProcess = false;
                    this.ProgressPercent = Strings.DataManagerPausingDownload;
                    this.IsDownloading = false;
                    break;
                case MFXDownloadErrorCode.Success:
                    // Other listeners are told the stored data changed before the finish dialog,
                    // whose OK returns to the data manager list.
                    MessagingCenter.Send(new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.OnChangedDataExistStatus }, MFPropertyChangedMessage.MFMessage.OnChangedDataExistStatus.ToString());
                    this.ShowDownloadDialog(MFDownloadingDialogType.Finish);
                    break;
                case MFXDownloadErrorCode.ShortageDiskspace:
                    this.ShowDownloadDialog(MFDownloadingDialogType.ShortageDiskspace);
                    break;
                case MFXDownloadErrorCode.DownloadFileBroken:
                case MFXDownloadErrorCode.DownloadListBroken:
                    // Both broken-data codes remove the data through the model before the dialog,
                    // whose OK closes the app.
                    this.downloadModel.SendRemoveData();
                    this.ShowDownloadDialog(MFDownloadingDialogType.FileBroken);
                    break;
                case MFXDownloadErrorCode.NetworkConnectError:
                    this.ShowDownloadDialog(MFDownloadingDialogType.NetworkConnectError);
                    break;
                case MFXDownloadErrorCode.NetworkReadTimeout:
                    // The connection type is read after a 500 ms wait, and only when it is still
                    // Wi-Fi is the read-error dialog shown; on any other connection no dialog is
                    // shown here.
                    MFINetworkUtil networkUtil = DependencyService.Get<MFINetworkUtil>(DependencyFetchTarget.GlobalInstance);

                    await Task.Delay(500);
                    if (networkUtil.Type == MFConnectivityType.Wifi)
                    {
                        this.ShowDownloadDialog(MFDownloadingDialogType.NetworkReadError);
                    }

                    break;
                case MFXDownloadErrorCode.ServerError:
                    this.ShowDownloadDialog(MFDownloadingDialogType.ServerError);
                    break;
                default:
                    this.ShowErrorAlertDialog(downloadResultObject.ErrorCode);
                    break;
            }

            // Reached after every case, including after the timeout delay, so the command buttons
            // are usable again once a result has been handled.
            this.canExecuteCommand = true;
        }

        /// <summary>
        /// プログレス状態に変更
        /// </summary>
        private void ChangeToProgressState()
        {
            // The two layouts are mutually exclusive: the pause button alone here, cancel and
            // restart together in ChangeToPauseState.
            this.IsVisiblePauseButton = true;
            this.IsVisibleCancelButton = false;
            this.IsVisibleRestartButton = false;
        }

        /// <summary>
        /// 一時停止の状態に変更
        /// </summary>
        private void ChangeToPauseState()
        {
            this.IsVisiblePauseButton = false;
            this.IsVisibleCancelButton = true;
            this.IsVisibleRestartButton = true;
        }

        /// <summary>
        /// 一時停止更新処理
        /// </summary>
        private void PauseProcess()
        {
            // The field, not the property, is set, so no waiting handler fires; the flag makes
            // ModelPropertyChanged drop progress until a Cancelled result clears it. The pause
            // request runs on a worker task so the UI thread is not held, and the buttons switch
            // to the paused layout at once, before the model confirms.
            this.ShowIndicator = true;
            this.isPauseProcess = true;
            Task.Run(() => { this.downloadModel.SendPauseDownload(); });
            this.ChangeToPauseState();
        }

        /// <summary>
        /// 再開処理
        /// </summary>
        private void RestartProcess()
        {
            // A restart is sent only on Wi-Fi; on any other connection the Wi-Fi dialog is shown
            // instead and the layout stays paused. canExecuteCommand is not touched here.
            MFINetworkUtil networkUtil = DependencyService.Get<MFINetworkUtil>(DependencyFetchTarget.GlobalInstance);
            if (networkUtil.Type == MFConnectivityType.Wifi)
            {
                this.ShowIndicator = true;
                this.downloadModel.SendRestartDownload();
                this.ChangeToProgressState();
            }
            else
            {
                this.ShowDownloadDialog(MFDownloadingDialogType.DisconnectedWifi);
            }
        }

        /// <summary>
        /// Wifi切断の対応
        /// </summary>
        private void DisconnectedWifiProcess()
        {
            // The pause is requested first. On Android, when the last progress reported
            // ExecuteDownload, the paused state is set at once rather than waiting for a Cancelled
            // result. The pausing text is shown, IsPauseProcess is cleared through the property,
            // and IsDownloading false stops repeat handling of network messages.
            this.PauseProcess();
            if (Device.OS == TargetPlatform.Android && this.downloadType == MFXDownloadExecuteStatus.ExecuteDownload)
            {
                this.ProgressPercent = Strings.DataManagerPausingDownload;
                this.IsPauseProcess = false;
                this.IsDownloading = false;
                this.ShowIndicator = false;
            }

            // The Wi-Fi dialog is requested on every platform; ShowDownloadDialog drops it if
            // another dialog is already marked as shown.
            this.ShowDownloadDialog(MFDownloadingDialogType.DisconnectedWifi);
        }

        /// <summary>
        /// ダウンロードリストページに戻る
        /// </summary>
        private async void PopToDataManagerListPage()
        {
            // Pages other than the detail, data manager list and download pages are collected
            // first and removed afterwards, so the stack is not changed while it is enumerated.
            // For a stack of detail, list, an extra page and download, the extra page is removed
            // and the final pop lands on the list page.
            List<Page> removePageList = new List<Page>();
            foreach (Page page in this.navigation.NavigationStack)
            {
                if (!(page is MFDetailPage) &&
                    !(page is MFDataManagerListPage) &&
                    !(page is MFDownloadPage))
                {
                    removePageList.Add(page);
                }
            }

            foreach (Page removePage in removePageList)
            {
                this.navigation.RemovePage(removePage);
            }

            // Dismiss runs before the pop, while this view model can still unsubscribe and release
            // the model.
            this.Dismiss();
            await this.navigation.PopAsync();
        }

        /// <summary>
        /// メッセージ購読
        /// </summary>
        private void SubscribeToMessages()
        {
            // Only an MFChangedNetworkParameter is handled, and only while isDownloading is true
            // and the new type is not Wi-Fi. A switch to Wi-Fi, or a loss after a pause has
            // completed, does nothing here.
            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.OnChangedNetwork.ToString(), (sender) =>
            {
                if (sender.Parameter is MFChangedNetworkParameter)
                {
                    var parameter = sender.Parameter as MFChangedNetworkParameter;
                    if (this.isDownloading && parameter.Type != MFConnectivityType.Wifi)
                    {
                        this.DisconnectedWifiProcess();
                    }
                }
            });
        }

        /// <summary>
        /// メッセージ退会
        /// </summary>
        private void UnsubscribeFromMessages()
        {
            // The subscriber and message key must match SubscribeToMessages, or the callback would
            // keep firing for a dismissed screen whose model is null.
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.OnChangedNetwork.ToString());
        }

        /// <summary>
        /// ダウンロード処理のアラートダイアログ表示
        /// </summary>
        /// <param name="type">アラートダイアログの種別</param>
        private void ShowDownloadDialog(MFDownloadingDialogType type)
        {
            // isShowAlertDialog gates dialogs to one at a time. Each dialog sets it only when its
            // queued main-thread action runs, and clears it in every button callback before
            // acting, so a follow-up dialog opened from a callback passes this check. Any type
            // without a case below shows nothing.
            if (this.isShowAlertDialog)
            {
                return;
            }

            switch (type)
            {
                case MFDownloadingDialogType.Finish:
                    this.ShowFinishDownloadAlertDialog();
                    break;
                case MFDownloadingDialogType.ShortageDiskspace:
                    this.ShowShortageDiskspaceDialog();
                    break;
                case MFDownloadingDialogType.ConfirmRemoveData:
                    this.ShowCancelDialog(false);
                    break;
                case MFDownloadingDialogType.ConfirmRemoveDataFromShortageDiskspace:
                    this.ShowCancelDialog(true);
                    break;
                case MFDownloadingDialogType.DisconnectedWifi:
                    this.ShowDisconnectedWifiErrorAlertDialog();
                    break;
                case MFDownloadingDialogType.FileBroken:
                    this.ShowFileBrokenDialog();
                    break;
                case MFDownloadingDialogType.NetworkConnectError:
                case MFDownloadingDialogType.NetworkReadError:
                    this.ShowNetworkErrorDialog(type);
                    break;
                case MFDownloadingDialogType.ServerError:
                    this.ShowServerErrorDialog();
                    break;
            }
        }

        /// <summary>
        /// ダウンロード完了のアラートダイアログ表示
        /// </summary>
        private void ShowFinishDownloadAlertDialog()
        {
            // The dialog is built inside BeginInvokeOnMainThread and so runs later on the UI
            // thread; the analytics view below is tracked right away from the calling thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                this.isShowAlertDialog = true;
                MFISimpleAlertDialog dialog = DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance);
                MFDialogParameter param = new MFDialogParameter();
                param.Title = string.Empty;
                param.Message = Strings.DataManagerFinishDownloadBody;
                param.PositiveButtonTitle = Strings.CommonPartsOK;
                param.PositiveEvent = () => { this.isShowAlertDialog = false; this.PopToDataManagerListPage(); };

                dialog.Show(param);
            });
            MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenDataManagerFinishedDownload);
        }

        /// <summary>
        /// ストレージ容量不足のアラートダイアログ表示
        /// </summary>
        private void ShowShortageDiskspaceDialog()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                this.isShowAlertDialog = true;
                MFISimpleAlertDialog dialog = DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance);
                MFDialogParameter param = new MFDialogParameter();
                param.Title = Strings.DataManagerErrorShortageDiskspaceTitle;

                // The description and the in-download note are joined with a newline; the positive
                // button resumes through RestartProcess, which checks Wi-Fi again.
                string downloadAvaliableMessage = String.Format("{0}\n{1}", Strings.DataManagerErrorShortageDiskspaceBodyDescription, Strings.DataManagerErrorShortageDiskspaceBodyInDownload);
                param.Message = downloadAvaliableMessage;
                param.PositiveButtonTitle = Strings.DataManagerRestartDownload;
                param.PositiveEvent = () =>
                {
                    this.isShowAlertDialog = false;
                    this.RestartProcess();
                };

                // Only on Android, and only when FreeSizeMountedMediaStorage is zero or more, is
                // the second button added; it opens the removal confirmation in its disk-shortage
                // form.
                bool freeSizeMountedMediaStorageFlg = this.downloadModel.FreeSizeMountedMediaStorage >= 0;
                if (Device.OS == TargetPlatform.Android && freeSizeMountedMediaStorageFlg)
                {
                    param.NegativeButtonTitle = Strings.DataManagerChangeSaveFolder;
                    param.NegativeEvent = () =>
                    {
                        this.isShowAlertDialog = false;
                        this.ShowDownloadDialog(MFDownloadingDialogType.ConfirmRemoveDataFromShortageDiskspace);
                    };
                }

                dialog.Show(param);
            });
        }

        /// <summary>
        /// データ削除のアラートダイアログ表示
        /// </summary>
        /// <param name="isShortageDiskspace">容量不足はどうか</param>
        private void ShowCancelDialog(bool isShortageDiskspace)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // OK dismisses this view model before pushing the removal page, then resets the
                // usage tally. The removal page goes on to the download confirmation when reached
                // from disk shortage, and to the data manager list otherwise. Cancel restarts only
                // in the disk-shortage case; a plain cancel leaves the download paused.
                this.isShowAlertDialog = true;
                MFISimpleAlertDialog dialog = DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance);
                MFDialogParameter param = new MFDialogParameter();
                param.Title = Strings.DataManagerConfirmRemoveTitle;
                param.Message = Strings.DataManagerConfirmRemoveBody;
                param.PositiveButtonTitle = Strings.CommonPartsOK;
                param.PositiveEvent = () =>
                {
                    this.isShowAlertDialog = false;
                    MFRemoveDataPage removeDataPage = new MFRemoveDataPage();
                    if (isShortageDiskspace)
                    {
                        removeDataPage.ToPageType = RemoveDataToPageType.ConfirmDonwload;
                    }
                    else
                    {
                        removeDataPage.ToPageType = RemoveDataToPageType.DataManagerList;
                    }

                    this.Dismiss();
                    this.navigation.PushAsync(removeDataPage);

                    MFTallyUsageModel tallyModel = new MFTallyUsageModel();
                    tallyModel.ResetDownloadedMapType();
                };
                param.NegativeButtonTitle = Strings.CommonPartsCancel;
                param.NegativeEvent = () =>
                {
                    this.isShowAlertDialog = false;
                    if (isShortageDiskspace == true)
                    {
                        this.RestartProcess();
                    }
                };

                dialog.Show(param);
            });
        }

        /// <summary>
        /// wifiの切断でデータ削除のアラートダイアログ表示
        /// </summary>
        private void ShowCancelDialogDisconnectedWifi()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Same removal flow as the non-shortage ShowCancelDialog, but Cancel resumes the
                // download. While the pause is still pending, the restart is deferred by
                // subscribing RestartDownloadWithWaitPauseProcess to the pause notification
                // instead of restarting at once.
                this.isShowAlertDialog = true;
                MFISimpleAlertDialog dialog = DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance);
                MFDialogParameter param = new MFDialogParameter();
                param.Title = Strings.DataManagerConfirmRemoveTitle;
                param.Message = Strings.DataManagerConfirmRemoveBody;
                param.PositiveButtonTitle = Strings.CommonPartsOK;
                param.PositiveEvent = () =>
                {
                    this.isShowAlertDialog = false;
                    MFRemoveDataPage page = new MFRemoveDataPage();
                    page.ToPageType = RemoveDataToPageType.DataManagerList;

                    this.Dismiss();
                    this.navigation.PushAsync(page);

                    MFTallyUsageModel tallyModel = new MFTallyUsageModel();
                    tallyModel.ResetDownloadedMapType();
                };
                param.NegativeButtonTitle = Strings.CommonPartsCancel;
                param.NegativeEvent = () =>
                {
                    this.isShowAlertDialog = false;
                    if (this.IsPauseProcess)
                    {
                        this.updateIsPauseProcessHandler += this.RestartDownloadWithWaitPauseProcess;
                    }
                    else
                    {
                        this.RestartProcess();
                    }
                };

                dialog.Show(param);
            });
        }

        /// <summary>
        /// WIFIの切断のアラートダイアログ表示
        /// </summary>
        private void ShowDisconnectedWifiErrorAlertDialog()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Retry resumes, deferred while a pause is pending, as in the Wi-Fi removal
                // dialog. Cancel opens that removal confirmation directly, outside
                // ShowDownloadDialog's gate. The extra button dismisses and returns to the root
                // page without resuming.
                this.isShowAlertDialog = true;
                MFISimpleAlertDialog dialog = DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance);
                MFDialogParameter param = new MFDialogParameter();
                param.Title = Strings.DataManagerErrorDisconnectedWifiTitle;
                param.Message = Strings.DataManagerErrorOnChangeDisconnectedWifi;
                param.PositiveButtonTitle = Strings.DataManagerErrorDisconnectedWifiRetry;
                param.PositiveEvent = () =>
                {
                    this.isShowAlertDialog = false;
                    if (this.IsPauseProcess)
                    {
                        this.updateIsPauseProcessHandler += this.RestartDownloadWithWaitPauseProcess;
                    }
                    else
                    {
                        this.RestartProcess();
                    }
                };
                param.NegativeButtonTitle = Strings.DataManagerErrorDisconnectedWifiCancel;
                param.NegativeEvent = () =>
                {
                    this.isShowAlertDialog = false;
                    this.ShowCancelDialogDisconnectedWifi();
                };
                param.ExtraButtonTitle = Strings.DataManagerErrorDisconnectedWifiPause;
                param.ExtraEvent = () =>
                {
                    this.isShowAlertDialog = false;
                    this.Dismiss();
                    this.navigation.PopToRootAsync();
                };

                dialog.Show(param);
            });
            MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenDataManagerDisconnectedWifi);
        }

        /// <summary>
        /// ダウンロードファイル不正のアラートダイアログ表示
        /// </summary>
        private void ShowFileBrokenDialog()
        {
            // Logged as critical before the dialog; OK closes the whole app through the platform
            // service rather than returning to a page.
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Critical, "Download FileBroken.");

            Device.BeginInvokeOnMainThread(() =>
            {
                this.isShowAlertDialog = true;
                MFISimpleAlertDialog dialog = DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance);
                MFDialogParameter param = new MFDialogParameter();
                param.Title = Strings.DataManagerErrorDownloadTitle;
                param.Message = Strings.DataManagerErrorFileBroken;
                param.PositiveButtonTitle = Strings.CommonPartsOK;
                param.PositiveEvent = () =>
                {
                    this.isShowAlertDialog = false;
                    MFIMethods method = DependencyService.Get<MFIMethods>(DependencyFetchTarget.GlobalInstance);
                    method.CloseApp();
                };

                dialog.Show(param);
            });
            MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenDataManagerDownloadFileBrokenError);
        }

        /// <summary>
        /// 接続エラーからのダウンロードエラーのアラートダイアログ表示
        /// </summary>
        /// <param name="type">アラートダイアログの種別</param>
        private void ShowNetworkErrorDialog(MFDownloadingDialogType type)
        {
            // The message is chosen before dispatch, and connection and read errors share the
            // Wi-Fi title and buttons. Retry goes through RestartProcess, so it shows the Wi-Fi
            // dialog if the device is still not on Wi-Fi.
            string message = string.Empty;
            if (type == MFDownloadingDialogType.NetworkConnectError)
            {
                message = Strings.DataManagerErrorNetworkConnect;
            }
            else
            {
                message = Strings.DataManagerErrorNetworkRead;
            }

            Device.BeginInvokeOnMainThread(() =>
            {
                this.isShowAlertDialog = true;
                MFISimpleAlertDialog dialog = DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance);
                MFDialogParameter param = new MFDialogParameter();
                param.Title = Strings.DataManagerErrorDisconnectedWifiTitle;
                param.Message = message;
                param.PositiveButtonTitle = Strings.DataManagerErrorDisconnectedWifiRetry;
                param.PositiveEvent = () =>
                {
                    this.isShowAlertDialog = false;
                    this.RestartProcess();
                };
                param.NegativeButtonTitle = Strings.DataManagerCancelDownload;
                param.NegativeEvent = () =>
                {
                    this.isShowAlertDialog = false;
                    this.ShowCancelDialogDisconnectedWifi();
                };

                dialog.Show(param);
            });
        }

        /// <summary>
        /// サーバーエラー用のアラートダイアログ表示
        /// </summary>
        private void ShowServerErrorDialog()
        {
            // OK returns to the data manager list through PopToDataManagerListPage, which also
            // dismisses this view model.
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Critical, "Download ServerError.");

            Device.BeginInvokeOnMainThread(() =>
            {
                this.isShowAlertDialog = true;
                MFISimpleAlertDialog dialog = DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance);
                MFDialogParameter param = new MFDialogParameter();
                param.Title = Strings.DataManagerErrorDownloadTitle;
                param.Message = Strings.DataManagerErrorServerError;
                param.PositiveButtonTitle = Strings.CommonPartsOK;
                param.PositiveEvent = () =>
                {
                    this.isShowAlertDialog = false;
                    this.PopToDataManagerListPage();
                };

                dialog.Show(param);
            });
            MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenDataManagerDownloadServerError);
        }

        /// <summary>
        /// ダウンロードエラー用のアラートダイアログ表示
        /// </summary>
        /// <param name="code">エラーコード</param>
        private void ShowErrorAlertDialog(MFXDownloadErrorCode code)
        {
            // Callers reach this directly rather than through ShowDownloadDialog, so it applies
            // the same gate itself.
            if (this.isShowAlertDialog)
            {
                return;
            }

            MFLibLog.Instance.LogWrite(
                MFLibLog.LogLevel.Critical,
                "Download Error. ErrorCode[{" + code + "}]");

            // The download is cancelled through the model when the queued action runs, and OK
            // closes the app, so nothing on this path resumes.
            Device.BeginInvokeOnMainThread(() =>
            {
                this.isShowAlertDialog = true;

                // ダウンロードエラー
                this.downloadModel.SendCancelDownload();

                MFISimpleAlertDialog dialog = DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance);
                MFDialogParameter param = new MFDialogParameter();
                param.Title = Strings.DataManagerErrorDownloadTitle;
                param.Message = Strings.DataManagerErrorDownload;
                param.PositiveButtonTitle = Strings.CommonPartsOK;
                param.PositiveEvent = () =>
                {
                    this.isShowAlertDialog = false;
                    MFIMethods method = DependencyService.Get<MFIMethods>(DependencyFetchTarget.GlobalInstance);
                    method.CloseApp();
                };

                dialog.Show(param);
            });

            MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenDataManagerDownloadError);
        }

        /// <summary>
        /// 一時停止待ちがあった場合でリスアートするイベントデリゲート
        /// </summary>
        /// <param name="sender">イベント送信源</param>
        /// <param name="args">引数</param>
        private void RestartDownloadWithWaitPauseProcess(object sender, EventArgs args)
        {
            // Runs on every IsPauseProcess set but acts only once the flag is false; it
            // unsubscribes before restarting so that a later set cannot restart a second time.
            if (!this.isPauseProcess)
            {
                this.updateIsPauseProcessHandler -= this.RestartDownloadWithWaitPauseProcess;
                this.RestartProcess();
            }
        }

        /// <summary>
        /// 一時停止ボタン押下処理
        /// </summary>
        /// <param name="sender">処理呼び出し元オブジェクト</param>
        private void OnPauseButton(object sender)
        {
            // After a pause, commands stay disabled until FinishDownloadProcess handles a result
            // or the screen reappears, because progress updates are dropped while the pause is
            // pending.
            if (!this.canExecuteCommand)
            {
                return;
            }

            this.canExecuteCommand = false;
            this.PauseProcess();
        }

        /// <summary>
        /// 取消ボタン押下処理
        /// </summary>
        /// <param name="sender">処理呼び出し元オブジェクト</param>
        private void OnCancelButton(object sender)
        {
            if (!this.canExecuteCommand)
            {
                return;
            }

            // Re-enabled straight away because ShowDownloadDialog only queues the dialog; once the
            // dialog is marked shown, the dialog gate holds off repeat taps.
            this.canExecuteCommand = false;
            this.ShowDownloadDialog(MFDownloadingDialogType.ConfirmRemoveData);
            this.canExecuteCommand = true;
        }

        /// <summary>
        /// 再開ボタン押下処理
        /// </summary>
        /// <param name="sender">処理呼び出し元オブジェクト</param>
        private void OnRestartButton(object sender)
        {
            if (!this.canExecuteCommand)
            {
                return;
            }

            // Re-enabled only by the next real progress update, a download result or OnAppearing,
            // including when RestartProcess just showed the Wi-Fi dialog.
            this.canExecuteCommand = false;
            this.RestartProcess();
        }

        /// <summary> 一時停止完了通知イベント </summary>
        private event EventHandler updateIsPauseProcessHandler;
    }
}
