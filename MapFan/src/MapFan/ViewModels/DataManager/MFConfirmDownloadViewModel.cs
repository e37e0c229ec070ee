/*
 * Backs the confirmation screen shown before a map data download. When the screen appears, it asks
 * the download model for server data info, then runs the base query, and fills the size and time
 * labels once both have finished. The two queries are chained through the model's PropertyChanged
 * event, so AttachEvent must run before SendQueryServerDataInfo. The OK command checks free
 * storage and then either opens the save-folder choice (Android) or, only on Wi-Fi, the download
 * page. Back and the error dialog call Dismiss, which detaches the handler, disposes the model and
 * pops the page. A single canExecuteCommand flag blocks repeated taps until a dialog or
 * OnAppearing clears it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using LibGoogleAnalytics;
using LibMapFanSdk.Download;
using MapFan.Base;
using MapFan.Common;
using MapFan.DependencyServices;
using LanvaRex.DependencyServices.Network;
using MapFan.Models.DataManager;
using MapFan.Pages;
using MapFan.Pages.DataManager;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;
using LibUserPreference;
using MapFan.Models.UserPreference;
using LanvaRex.Common;

namespace MapFan.ViewModels.DataManager
{
    /// <summary>
    /// データダウンロード確認ダイアログ用ViewModelクラス
    /// </summary>
    internal class MFConfirmDownloadViewModel : MFViewModelBase
    {
        #region Filed Members
        /// <summary>
        /// 遷移用のNavigation
        /// </summary>
        INavigation navigation;

        /// <summary>
        /// ダウンロードのモデル
        /// </summary>
        MFLibSdkDownloaderModel downloadModel = new MFLibSdkDownloaderModel();

        /// <summary>
        /// Commandを実行できるかを判別
        /// </summary>
        bool canExecuteCommand = true;

        /// <summary>
        /// ダウンロード電波状態に使用する情報
        /// </summary>
        ImageSource headerImage = MFUtility.Image(Images.CommonBackWhite);
        /// <summary>
        /// Bound label texts. The three size strings and RequiredTime stay empty until the base
        /// query finishes and ModelPropertyChanged fills them. DownloadConditions starts from the
        /// resource text and is not changed in this class.
        /// </summary>
        string dataSize = "";
        string downloadSize = "";
        string necessaryDownloadSize = "";
        string requiredTime = "";
        string downloadConditions = Strings.DataManagerDownloadConditions;

        #endregion

        #region Command

        /// <summary>
        /// 決定ボタンが押された時に実行されるCommand
        /// </summary>
        public ICommand OkButtonTappedCommand { get; private set; }

        /// <summary>
        /// 戻るボタンが押された時に実行されるCommand
        /// </summary>
        public ICommand BackButtonTappedCommand { get; private set; }

        #endregion

        #region Binding Property

        /// <summary>
        /// ダウンロード電波状態に使用するヘッダ部分の画像
        /// </summary>
        public ImageSource HeaderImage
        {
            get
            {
                return this.headerImage;
            }
            set
            {
                this.SetProperty(ref this.headerImage, value);
            }
        }

        /// <summary>
        /// ダウンロードするデータのサイズ
        /// </summary>
        public string DataSize
        {
            get { return dataSize; }
            set
            {
                SetProperty(ref dataSize, value);
            }
        }

        /// <summary>
        /// ダウンロードサイズ
        /// </summary>
        public string DownloadSize
        {
            get { return downloadSize; }
            set
            {
                SetProperty(ref downloadSize, value);
            }
        }

        /// <summary>
        /// 必要容量
        /// </summary>
        public string NecessaryDownloadSize
        {
            get { return necessaryDownloadSize; }
            set
            {
                SetProperty(ref necessaryDownloadSize, value);
            }
        }

        /// <summary>
        /// 所要時間（目安）
        /// </summary>
        public string RequiredTime
        {
            get { return requiredTime; }
            set
            {
                SetProperty(ref requiredTime, value);
            }
        }

        /// <summary>
        /// ダウンロード条件
        /// </summary>
        public string DownloadConditions
        {
            get { return downloadConditions; }
            set
            {
                SetProperty(ref downloadConditions, value);
            }
        }

        #endregion

        /// <summary>
        /// Applicationイベントのイベント ハンドラー
        /// Applicationが再開される時に実行される
        /// </summary>
        protected override void OnAppearing()
        {
            // Attaching before sending the query lets the Finish status changes reach
            // ModelPropertyChanged. AttachEvent detaches first, so repeated appearances do not add
            // the handler twice.
            this.AttachEvent();

            // インジケータを表示
            this.ShowIndicator = true;

            // Starts the chain: when this query finishes, ModelPropertyChanged calls SendQuery,
            // and when that finishes it fills the labels and hides the indicator.
            this.downloadModel.SendQueryServerDataInfo();

            // Re-enables commands when this page shows again, since the OK path leaves the flag
            // false after pushing the next page.
            this.canExecuteCommand = true;
        }

        /// <summary>
        /// 戻るボタンが押された時に実行されるMethod
        /// </summary>
        protected override void DisabledTappedBack()
        {
            // 操作可/不可判定
            if (!this.canExecuteCommand)
            {
                return;
            }
            // Cleared before Dismiss so a second back press during the unawaited pop does nothing.
            this.canExecuteCommand = false;

            this.Dismiss();
        }

        #region Constractors

        /// <summary>
        /// コンストラクタ（アクセス不許可）
        /// </summary>
        private MFConfirmDownloadViewModel()
        {
        }

        /// <summary>
        /// コンストラクタ（アクセス許可）
        /// </summary>
        /// <param name="navigation">INavigation</param>
        public MFConfirmDownloadViewModel(INavigation navigation)
        {
            this.EnablePopoutViewByBackTapped = false;

            // Navigation
            this.navigation = navigation;

            this.downloadModel = this.downloadModel ?? new MFLibSdkDownloaderModel();

            this.OkButtonTappedCommand = new Command(this.OnOKButton);

            this.BackButtonTappedCommand = new Command(this.OnBackButton);
        }
        #endregion

        #region Public Function

        /// <summary>
        /// Navigationでポップアップしている状態な為、
        /// 操作が無効になっている上部へ遷移するため、
        /// 明示的に消し、上部への操作を再度有効化する
        /// </summary>
        public async void Dismiss()
        {
            // The handler is removed before the model is disposed and nulled, so no later status
            // change from that model reaches ModelPropertyChanged.
            this.DetachEvent();

            this.downloadModel.Dispose();
            // Nulling lets AttachEvent and DetachEvent skip the disposed model.
            this.downloadModel = null;

            // The method is async void, so callers return before the pop completes and do not
            // receive exceptions from PopAsync.
            await this.navigation.PopAsync();
        }
        #endregion

        #region Private Function

        /// <summary>
        /// イベントのアタッチ
        /// </summary>
        private void AttachEvent()
        {
            // Detaching first keeps the same handler from being subscribed twice when the page
            // appears again.
            this.DetachEvent();
            if (this.downloadModel != null)
            {
                this.downloadModel.PropertyChanged += ModelPropertyChanged;
            }
        }

        /// <summary>
        /// イベントのデタッチ
        /// </summary>
        private void DetachEvent()
        {
            if (downloadModel != null)
            {
                this.downloadModel.PropertyChanged -= ModelPropertyChanged;
            }
        }

        /// <summary>
        /// Modelからのイベントのハンドラ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">引数</param>
        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Second stage of the chain: the base query has finished, and the sizes come from the
            // server data info stored by the first stage. Example: with TotalDecompressFileSize
            // 1,000,000,000 and MaxZipFileSize 200,000,000, DataSize shows about
            // ConvertByte(1,010,000,000) and NecessaryDownloadSize at most
            // ConvertByte(1,212,000,000). The 1.01 factor adds a one percent margin, and
            // Convert.ToInt64 rounds the double to the nearest integer.
            if (e.PropertyName == "QueryStatus"
                && this.downloadModel.QueryStatus == MFLibSdkDownloaderQueryStatus.Finish)
            {
                // サーバデータ問い合わせ完了データにより、ViewModelのプロパティを更新してUIへバインド
                if (this.downloadModel.QueryServerDataInfoResultObject != null)
                {
                    var data = this.downloadModel.QueryServerDataInfoResultObject.DataInfo;
                    if (data != null)
                    {
                        this.DataSize = Strings.CommonUnitAbout + MFConvertUtil.ConvertByte(Convert.ToInt64(data.TotalDecompressFileSize * 1.01));
                        this.RequiredTime = Strings.DataManagerRequiredTime;
                        // ダウンロード後に消費されるサイズ + 最大Zipファイルサイズ
                        Int64 necessaryDownloadSize_byte = Convert.ToInt64((data.TotalDecompressFileSize + data.MaxZipFileSize) * 1.01);
                        this.NecessaryDownloadSize = Strings.CommonUnitAboutMaximum + MFConvertUtil.ConvertByte(necessaryDownloadSize_byte);
                        // DownloadSize is shown as reported, with no margin applied.
                        this.DownloadSize = Strings.CommonUnitAbout + MFConvertUtil.ConvertByte(data.TotalDownloadSize);
                    }
                }
                // The indicator is hidden even when no data info was returned, which leaves the
                // labels empty.
                this.ShowIndicator = false;
            }

            // First stage: validates the server data info and then starts the base query.
            // SendQuery runs even after the error dialog was posted, so the QueryStatus branch
            // above can still run.
            if (e.PropertyName == "QueryServerDataInfoStatus"
                && this.downloadModel.QueryServerDataInfoStatus == MFLibSdkDownloaderQueryServerDataInfoStatus.Finish)
            {
                if (this.downloadModel.QueryServerDataInfoResultObject != null)
                {
                    var data = this.downloadModel.QueryServerDataInfoResultObject.DataInfo;
                    // Year, Month and Revision must all be non-empty; any empty one is treated as
                    // a failed fetch.
                    if (data == null || 
                        String.IsNullOrEmpty(data.Year) ||
                        String.IsNullOrEmpty(data.Month) ||
                        String.IsNullOrEmpty(data.Revision))
                    {
                        this.ShowErrorAlertDialog();
                    }
                }

                // サーバデータ問い合わせ基本データ取得
                this.downloadModel.SendQuery();
            }
        }

        /// <summary>
        /// ダウンロードに必要なサイズと空き容量を比較して、問題がないかどうかを判定する
        /// </summary>
        /// <returns>true: 容量不足, false: 容量問題無し</returns>
        private bool CheckShortageDiskspace()
        {
            // Returns true for a shortage. Internal storage alone must hold the decompressed data
            // plus the largest zip, with the one percent margin applied to the sum.
            bool result = false;

            // ダウンロードに必要なサイズ
            // 空き容量と比較
            Int64 freeSizeInternalStorage = this.downloadModel.FreeSizeInternalStorage;
            // QueryServerDataInfoResultObject and its DataInfo must be non-null here. OnOKButton
            // checks both before calling this.
            var data = this.downloadModel.QueryServerDataInfoResultObject.DataInfo;
            Int64 necessaryDownloadSize_byte = Convert.ToInt64((data.TotalDecompressFileSize + data.MaxZipFileSize) * 1.01);
            if (freeSizeInternalStorage < necessaryDownloadSize_byte)
            {
                result = true;
            }
            
            // MediaStorageの容量もあるときは、MediaStorageも判断材料にする
            // 7inch タブレットは存在しない外部Storageを返し「0」となることの対応
            Int64 freeSizeMountedMediaStorage = this.downloadModel.FreeSizeMountedMediaStorage;
            // Re-evaluated only when internal storage is short and media storage reports free
            // space. Then the decompressed data is checked against media storage without the
            // margin, and the largest zip against internal storage with the margin. Example: with
            // internal 500,000,000 free, media 2,000,000,000 free, decompressed 1,000,000,000 and
            // zip 200,000,000, internal fails the 1,212,000,000 test. Media still holds
            // 1,000,000,000 and internal holds 202,000,000, so the result becomes false.
            if (result && freeSizeMountedMediaStorage > 0)
            {
                // 内蔵ストレージに解凍後データサイズが入らない場合はMediaStorageに指定
                // 内蔵ストレージにダウンロードサイズが入らない場合はMediaStorageに指定
                if ((freeSizeMountedMediaStorage < data.TotalDecompressFileSize)
                    || (freeSizeInternalStorage < data.MaxZipFileSize * 1.01))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }
        #endregion

        #region Private Function - Dialog

        /// <summary>
        /// サーバデータの問い合わせ取得に失敗した場合、アラートダイアログ表示
        /// </summary>
        private void ShowErrorAlertDialog()
        {
            // The dialog is posted to the main thread, and the indicator is hidden there. Its OK
            // button dismisses this page, so commands are not re-enabled.
            Device.BeginInvokeOnMainThread(() =>
                {
                    this.ShowIndicator = false;
                var simpleDialog = DependencyService.Get<MFISimpleAlertDialog>();
                var param = new MFDialogParameter();
                param.Title = "";
                param.Message = Strings.CommonErrorMessageFailedGettingContents;
                param.PositiveButtonTitle = Strings.CommonPartsOK;
                param.PositiveEvent = () => 
                    {
                        this.Dismiss();
                    };
                simpleDialog.Show(param);
            }
            );
        }

        /// <summary>
        /// Shows the shortage message built from the current data info. OK only re-enables
        /// commands, so the user can free space and tap OK again.
        /// </summary>
        private void ShowShortageDiskspaceDialog()
        {
            // ショートダイアログ表示
            Device.BeginInvokeOnMainThread(() =>
                {
                    this.ShowIndicator = false;
                var simpleDialog = DependencyService.Get<MFISimpleAlertDialog>();
                var param = new MFDialogParameter();
                param.Title = Strings.DataManagerErrorShortageDiskspaceTitle;
                param.Message = CreateShortageDiskspaceErrorString();
                param.PositiveButtonTitle = Strings.CommonPartsOK;
                param.PositiveEvent = () => 
                    {
                        this.canExecuteCommand = true;
                    };
                simpleDialog.Show(param);
            }
            );
        }

        /// <summary>
        /// Shown on the non-Android path when the connection is not Wi-Fi. It leaves the indicator
        /// as it is, and OK re-enables commands.
        /// </summary>
        private void ShowDisconnectedWifiErrorAlertDialog()
        {
            Device.BeginInvokeOnMainThread(() =>
                {
                var simpleDialog = DependencyService.Get<MFISimpleAlertDialog>();
                
                var param = new MFDialogParameter();
                param.Title = Strings.DataManagerErrorDisconnectedWifiTitle;
                param.Message = Strings.DataManagerErrorDisconnectedWifiBody;
                param.PositiveButtonTitle = Strings.CommonPartsOK;
                param.PositiveEvent = () => 
                    {
                        this.canExecuteCommand = true;
                    };
                simpleDialog.Show(param);
            }
            );
        }
        #endregion

        #region Private Function - UiMethod

        /// <summary>
        /// 空き容量の不足メッセージの作成
        /// </summary>
        /// <returns>メッセージ</returns>
        private string CreateShortageDiskspaceErrorString()
        {
            string message = "";

            // DataInfo is read without a null check; this is reached only through the shortage
            // dialog, which OnOKButton shows after confirming DataInfo is non-null.
            var data = this.downloadModel.QueryServerDataInfoResultObject.DataInfo;
            string displayFreeSizeInternalStorage = MFConvertUtil.ConvertByte(this.downloadModel.FreeSizeInternalStorage);

            string displayNecessaryDownloadSize_byte = MFConvertUtil.ConvertByte(Convert.ToInt64((data.TotalDecompressFileSize + data.MaxZipFileSize) * 1.01));
            string displaySpaceSizeInternalStorage_byte = MFConvertUtil.ConvertByte(Convert.ToInt64(data.TotalDecompressFileSize * 1.01));
            string displayDownloadSizeInternalStorage_byte = MFConvertUtil.ConvertByte(Convert.ToInt64(data.MaxZipFileSize * 1.01));

            // The internal line pairs the necessary size (data plus largest zip, with the margin)
            // with the internal free size.
            message = Strings.DataManagerErrorShortageDiskspaceBodyDescription + "\n\n" +
                Strings.DataManagerErrorShortageDiskspaceBodyDescSize + "\n";
            message += String.Format(Strings.DataManagerErrorShortageDiskspaceBodyInternalFormat, displayNecessaryDownloadSize_byte, displayFreeSizeInternalStorage);

            // MediaStorageの容量もあるときは、メッセージを表示する
            Int64 freeSizeMountedMediaStorage = this.downloadModel.FreeSizeMountedMediaStorage;
            // The media line is appended whenever the media free size is zero or more. It gives
            // the decompressed size against media free space and the zip size against internal
            // free space, the same split tested in CheckShortageDiskspace.
            if (freeSizeMountedMediaStorage >= 0)
            {
                string displayFreeSizeMountedMediaStorage = MFConvertUtil.ConvertByte(freeSizeMountedMediaStorage);
                message += String.Format(
                    Strings.DataManagerErrorShortageDiskspaceBodyMountedFormat, 
                    displaySpaceSizeInternalStorage_byte, 
                    displayFreeSizeMountedMediaStorage, 
                    displayDownloadSizeInternalStorage_byte, 
                    displayFreeSizeInternalStorage);
            }

            return message;
        }
        #endregion

        #region OnOKButton

        /// <summary>
        /// 決定ボタン押下時処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        private void OnOKButton(object sender)
        {
            // Taps before both queries finish are ignored silently, before the flag is touched, so
            // the button stays usable.
            if (this.downloadModel.QueryStatus != MFLibSdkDownloaderQueryStatus.Finish
                || this.downloadModel.QueryServerDataInfoStatus != MFLibSdkDownloaderQueryServerDataInfoStatus.Finish)
            {
                 return;
            }

            // 操作可/不可判定
            if (!this.canExecuteCommand)
            {
                return;
            }
            // From here every exit either re-enables commands through a dialog's OK, dismisses the
            // page, or pushes a page after which OnAppearing re-enables them.
            this.canExecuteCommand = false;

            if (this.downloadModel.QueryServerDataInfoResultObject == null
                || this.downloadModel.QueryServerDataInfoResultObject.DataInfo == null)
            {
                this.ShowErrorAlertDialog();
                return;
            }

            // 空き容量不足判定
            if (this.CheckShortageDiskspace())
            {
                this.ShowShortageDiskspaceDialog();
                return;
            }

            // Android goes to storage selection with the validated DataInfo. Other platforms open
            // the download page directly, only over Wi-Fi, and log an analytics event.
            if (Device.OS == TargetPlatform.Android)
            {
                var info = this.downloadModel.QueryServerDataInfoResultObject.DataInfo;
                if (info == null ||
                    String.IsNullOrEmpty(info.Year) ||
                    String.IsNullOrEmpty(info.Month) ||
                    String.IsNullOrEmpty(info.Revision))
                {
                    this.ShowErrorAlertDialog();
                    return;
                }

                // 保存先選択へ
                this.DetachEvent();
                var page = new MFSelectSaveFolderTypePage();
                page.DataInfo = info;
                // PushAsync is not awaited. The handler was detached just before, so this view
                // model ignores the model while the next page is shown, and OnAppearing reattaches
                // it.
                this.navigation.PushAsync(page);
            }
            else
            {
                var networkType = DependencyService.Get<MFINetworkUtil>().Type;

                // WIFI環境が前提条件
                if (networkType == MFConnectivityType.Wifi)
                {

                    // As on Android, the handler is detached before pushing. The analytics event
                    // is sent once the push has started, not after it completes.
                    this.DetachEvent();

                    this.navigation.PushAsync(new MFDownloadPage());
                    // アナリティクスイベントの発行
                    this.DownloadAnalystics(Resources.GoogleAnalytics.GAActionDownloadInternalStorageUnmountSd);
                }
                else
                {
                    this.ShowDisconnectedWifiErrorAlertDialog();
                }
            }
        }
        #endregion

        #region OnBackButton

        /// <summary>
        /// 戻るボタン押下時処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        private void OnBackButton(object sender)
        {
            // 操作可/不可判定
            if (!this.canExecuteCommand)
            {
                return;
            }
            this.canExecuteCommand = false;

            this.Dismiss();
        }
        #endregion
        #region アナリティクス送信処理

        /// <summary>
        /// アナリティクスにイベント情報を送信する
        /// </summary>
        /// <param name="action">アクション</param>
        private void DownloadAnalystics(string action)
        {
            // Sends a download-category event with the given action, an empty label and the value
            // 0.
            MFAnalytics.Instance.TrackingEvent(Resources.GoogleAnalytics.GACategoryDownload, action, "", 0);
        }
        #endregion
    }
}
