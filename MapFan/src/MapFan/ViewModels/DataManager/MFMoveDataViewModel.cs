/*
 * Drives the screen that moves downloaded map data between internal storage and media storage,
 * showing progress and routing the result. When the page appears, it attaches to the download
 * model. On Android with media storage present, it then starts the move using the source and
 * destination folder types saved in user preferences; other platforms, or unset types, dismiss and
 * pop at once. Progress and the final result arrive as model PropertyChanged notifications handled
 * in ModelPropertyChanged. Success and cancellation both dispose the model and push the data
 * removal page with different targets. A storage shortage offers restart or cancel, and any other
 * failure closes the app.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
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
using LanvaRex.Common;
using LibLanvaRexSdk.Download;

namespace MapFan.ViewModels.DataManager
{
    /// <summary>
    /// データ移動ダイアログViewModelクラス
    /// </summary>
    internal class MFMoveDataViewModel : MFViewModelBase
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

        #endregion
        #region Property Members

        /// <summary>
        /// プログレスバーの値
        /// </summary>
        double progress;
        /// <summary>
        /// Bound to the progress bar; set from TotalProgressRate only during the Copy phase.
        /// </summary>
        public double Progress
        {
            get { return progress; }
            set
            {
                SetProperty(ref progress, value);
            }
        }

        /// <summary>
        /// 進捗率
        /// </summary>
        string progressPercent = "";
        /// <summary>
        /// Percentage text taken as it is from the model's TotalProgressPercentString.
        /// </summary>
        public string ProgressPercent
        {
            get { return progressPercent; }
            set
            {
                SetProperty(ref progressPercent, value);
            }
        }

        /// <summary>
        /// 再開フラグ
        /// </summary>
        public bool IsRestart { get; set; }

        #endregion
        #region Command

        /// <summary>
        /// キャンセルボタンが押された時に実行されるCommand
        /// </summary>
        public ICommand CancelButtonTappedCommand { get; private set; }

        #endregion
        #region Constractors

        /// <summary>
        /// コンストラクタ（アクセス不許可）
        /// </summary>
        private MFMoveDataViewModel()
        {
        }

        /// <summary>
        /// コンストラクタ（アクセス許可）
        /// </summary>
        /// <param name="navigation">INavigation</param>
        public MFMoveDataViewModel(INavigation navigation)
        {
            // Navigation
            this.navigation = navigation;

            this.EnablePopoutViewByBackTapped = false;

            this.downloadModel = this.downloadModel ?? new MFLibSdkDownloaderModel();

            this.CancelButtonTappedCommand = new Command(OnCancelButton);
        }

        #endregion
        #region Implement of MFViewModelBase

        /// <summary>
        /// Applicationイベントのイベント ハンドラー
        /// Applicationが再開される時に実行される
        /// </summary>
        protected override void OnAppearing()
        {
            
            // Attaching before StartMoveDataProcess lets progress and result notifications reach
            // ModelPropertyChanged.
            this.AttachEvent();

            this.canExecuteCommand = true;

            // The move runs only on Android. Elsewhere the model is disposed and the page is
            // popped without awaiting.
            if (Device.OS != TargetPlatform.Android)
            {
                this.Dismiss();
                navigation.PopAsync();
            }
            else
            {
                // MediaStorageが装着されている
                if (!this.IsMountedMediaStorage())
                {
                    // Without media storage the page stays open, no move is started and the
                    // indicator is not shown.
                    return;
                }
    
                // データ転送開始
                this.StartMoveDataProcess();
            }
        }

        #endregion
        #region Public Function

        /// <summary>
        /// Navigationでポップアップしている状態な為、
        /// 操作が無効になっている上部へ遷移するため、
        /// 明示的に消し、上部への操作を再度有効化する
        /// </summary>
        public void Dismiss()
        {
            // This does not pop the page; callers push or pop themselves. The model is disposed
            // and nulled, so code that reads downloadModel must not run afterwards.
            this.DetachEvent();

            this.downloadModel.Dispose();
            this.downloadModel = null;
        }

        #endregion
        #region Private Function

        /// <summary>
        /// イベントのアタッチ
        /// </summary>
        private void AttachEvent()
        {
            // Detaching first keeps a reappearing page from subscribing the handler twice.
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
        #endregion
        #region Private Function - Move Data Process

        /// <summary>
        /// データ転送開始メソッド
        /// </summary>
        private void StartMoveDataProcess()
        {
            // The indicator stays on until the first Copy progress or the result arrives.
            this.ShowIndicator = true;

            // 転送元転送先取得
            var fromType = MFUserPreferenceModel.Instance.MoveFromSaveFolderType;
            var toType = MFUserPreferenceModel.Instance.MoveToSaveFolderType;
            // Both types must be set in preferences; if either is Unset, no move starts and the
            // page closes.
            if (fromType != MFMoveDataSaveFolderType.Unset
                && toType != MFMoveDataSaveFolderType.Unset)
            {
                // The preference folder types are converted to the SDK folder type before sending.
                this.downloadModel.SendStartMoveData(MFDataManagerModelDefinition.ConverSaveFolderType(fromType), MFDataManagerModelDefinition.ConverSaveFolderType(toType));
            }
            else
            {
                this.Dismiss();
                this.navigation.PopAsync();
            }
        }

        /// <summary>
        /// データ転送を中止するメソッド
        /// </summary>
        private void CancelMoveDataProcess()
        {
            this.ShowIndicator = true;
            // This only sends the request; the outcome arrives later as MoveDataResultObject with
            // a Cancel code, handled in FinishMoveDataProcess.
            this.downloadModel.SendCancelMoveData();
        }
        
        /// <summary>
        /// Modelからのイベントのハンドラ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="args">引数</param>
        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // Only these two property names are handled; other model notifications are ignored.
            if (args.PropertyName == "MoveProgressData")
            {
                // 進捗受信イベント
                this.ProgressMoveDataProcess();
            }
            else if (args.PropertyName == "MoveDataResultObject")
            {
                // データ転送処理完了イベント
                this.FinishMoveDataProcess();
            }
        }

        /// <summary>
        /// データ転送進捗受信時の処理
        /// </summary>
        private void ProgressMoveDataProcess()
        {
            var data = this.downloadModel.MoveProgressData;
            if (data == null)
            {  
                return;
            }

            // Waiting records the move status as Clean. Copy records Copy, hides the indicator and
            // updates progress. Any other status changes nothing.
            if (data.Status == MFXMoveLocalDataStatus.Waiting)
            {
                MFUserPreferenceModel.Instance.MoveStatus = MFMoveLocalDataStatus.Clean;
            }
            else if (data.Status == MFXMoveLocalDataStatus.Copy)
            {
                if (this.ShowIndicator)
                {
                    this.ShowIndicator = false;
                }
                    
                MFUserPreferenceModel.Instance.MoveStatus = MFMoveLocalDataStatus.Copy;

                // 進捗の更新
                this.ProgressPercent = data.TotalProgressPercentString;
                this.Progress = data.TotalProgressRate;
            }
        }

        /// <summary>
        /// データ転送のキャンセル完了処理
        /// </summary>
        private void FinishCancelMoveDataProcess()
        {
            if (this.ShowIndicator)
            {
                this.ShowIndicator = false;
            }

            // データ削除画面へ
            this.PushAsyncDeleteFileInToSaveFolder();
        }

        /// <summary>
        /// データ転送処理完了時の処理
        /// </summary>
        private void FinishMoveDataProcess()
        {
            if (this.ShowIndicator)
            {
                this.ShowIndicator = false;
            }

            // ダウンロード中止といった何らかのイベント完了時に呼ばれる
            var result = this.downloadModel.MoveDataResultObject;
            // A null result leaves the page as it is, with the indicator already hidden.
            if (result == null)
            {
                return;
            }

            switch (result.ResultCode)
            {
                // データ転送完了
                case MFXDataMoveResultCode.Success:
                    // Success and Cancel both dispose the model and push MFRemoveDataPage; they
                    // differ only in the ToPageType passed.
                    this.PushAsyncDeleteFileInFromSaveFolder();
                    break;

                // 中止
                case MFXDataMoveResultCode.Cancel:
                    this.FinishCancelMoveDataProcess();
                    break;

                // 空き容量の不足
                case MFXDataMoveResultCode.ShortageDiskspace:
                    // On a shortage the model is kept alive so the dialog can restart the move.
                    this.ShowShortageDiskspaceErrorDialog();
                    break;

                default:
                    // エラーアラートダイアログ
                    this.ShowMoveDataErrorDialog();
                    break;
            }
        }
        
        #endregion
        #region Private Function - Utility

        /// <summary>
        /// MediaStorageの使用状態を判定する。
        /// データ転送はMediaStorage必須のため
        /// </summary>
        /// <returns>使用可がtrue、使用不可はfalse</returns>
        private bool IsMountedMediaStorage()
        {
            // MediaStorageの使用可能を判定
            if (this.downloadModel.FreeSizeMountedMediaStorage >= 0)
            {
                // A free size of zero or more counts as mounted; a negative value means no usable
                // media storage.
                return true;
            }
            return false;
        }

        #endregion
        #region Private Function - Transition

        /// <summary>
        /// データ削除（転送元）画面遷移処理
        /// </summary>
        private void PushAsyncDeleteFileInFromSaveFolder()
        {
            // Dismiss runs before the push, so the model is disposed and this page stays beneath
            // the removal page with no handler attached.
            this.Dismiss();

            var page = new MFRemoveDataPage();
            page.ToPageType = RemoveDataToPageType.ApplicationExitWithDeleteFrom;
            navigation.PushAsync(page);
        }

        /// <summary>
        /// データ削除（転送先）画面遷移処理
        /// </summary>
        private void PushAsyncDeleteFileInToSaveFolder()
        {
            this.Dismiss();

            var page = new MFRemoveDataPage();
            page.ToPageType = RemoveDataToPageType.ApplicationExitWithDeleteTo;
            navigation.PushAsync(page);
        }
        
        #endregion

        #region Dialog

        /// <summary>
        /// 空き容量の不足によるダウンロード失敗時、アラートダイアログ表示
        /// </summary>
        private void ShowShortageDiskspaceErrorDialog()
        {
            // 更新元の保存先の種別を取得
            var fromType = MFUserPreferenceModel.Instance.MoveFromSaveFolderType;
            // The folder types are read when the dialog is built and captured by the restart
            // lambda. Restart uses these values even if preferences change before it is tapped.
            var toType = MFUserPreferenceModel.Instance.MoveToSaveFolderType;
            var simpleDialog = DependencyService.Get<MFISimpleAlertDialog>();
                
            var param = new MFDialogParameter();
            param.Title = Strings.DataManagerErrorMoveDataTitle;
            param.Message = CreateShortageDiskspaceErrorString();
            param.PositiveButtonTitle = Strings.DataManagerMoveDataRestart;
            param.PositiveEvent = () => 
                {
                    // Restart reuses the same model and the still-attached handler, so new
                    // progress and results flow through ModelPropertyChanged as before.
                    downloadModel.SendRestartMoveData(MFDataManagerModelDefinition.ConverSaveFolderType(fromType), MFDataManagerModelDefinition.ConverSaveFolderType(toType));
                };
            param.NegativeButtonTitle = Strings.DataManagerMoveDataCancel;
            param.NegativeEvent = () =>
                {
                    // Cancel leads to the removal page for the destination, the same route as a
                    // cancel from the button.
                    this.PushAsyncDeleteFileInToSaveFolder();
                };
            simpleDialog.Show(param);
        }

        /// <summary>
        /// データ転送失敗時
        /// </summary>
        private void ShowMoveDataErrorDialog()
        {
            var simpleDialog = DependencyService.Get<MFISimpleAlertDialog>();
                
            var param = new MFDialogParameter();
            param.Title = Strings.DataManagerErrorMoveDataTitle;
            param.Message = Strings.DataManagerErrorMoveData;
            param.PositiveButtonTitle = Strings.CommonPartsOK;
            param.PositiveEvent = () => 
                {
                    // Any unhandled result code ends with the app closing once OK is tapped.
                    DependencyService.Get<MFIMethods>().CloseApp();
                };
            simpleDialog.Show(param);
        }

        /// <summary>
        /// 空き容量の不足メッセージの作成
        /// </summary>
        /// <returns>メッセージ</returns>
        private string CreateShortageDiskspaceErrorString()
        {
            // 転送先の種別に変換
            var toDownloadType = MFDataManagerModelDefinition.ConverSaveFolderType(MFUserPreferenceModel.Instance.MoveToSaveFolderType);
            
            // メッセージ作成
            string savePlaceName = "";
            // If the destination is neither internal storage nor SD card, the name stays empty and
            // the free size stays 0.
            long freeDiskSize = 0;
            if (toDownloadType == MFXDownloadSaveFolderType.InternalStorage)
            {
                savePlaceName = Strings.DataManagerInternalStorage;
                freeDiskSize = this.downloadModel.FreeSizeInternalStorage;
            }
            else if (toDownloadType == MFXDownloadSaveFolderType.SdCard)
            {
                    savePlaceName = Strings.DataManagerSdCard;
                    freeDiskSize = this.downloadModel.FreeSizeMountedMediaStorage;
            }
            
            long needSize_byte = 0;
            // Without LocalDataInfo, the needed size shows as 0. Example: a decompressed total of
            // 3,000,000,000 bytes becomes 3,030,000,000.
            if (this.downloadModel.LocalDataInfo != null)
            {
                // 容量安全係数を掛けているため、メモリサイズがぴったりの場合にも容量不足で弾かれる
                needSize_byte = Convert.ToInt64(this.downloadModel.LocalDataInfo.TotalDecompressFileSize * 1.01);
            }

            return string.Format(
                Strings.DataManagerErrorShortageDiskspace,
                /* 0: 保存先 */ savePlaceName,
                /* 1: 空き容量 */ MFConvertUtil.ConvertByte(freeDiskSize),
                /* 2: 必要容量 */ MFConvertUtil.ConvertByte(needSize_byte));
        }
        #endregion

        #region OnCancelButton

        /// <summary>
        /// キャンセルボタン押下時処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        private void OnCancelButton(object sender)
        {
            // 操作可/不可判定
            if (!this.canExecuteCommand)
            {
                return;
            }
            // The flag stays false after a cancel request, so further taps are ignored until
            // OnAppearing sets it again.
            this.canExecuteCommand = false;
            
            // データ転送を中止する
            this.CancelMoveDataProcess();
        }
        #endregion
    }
}
