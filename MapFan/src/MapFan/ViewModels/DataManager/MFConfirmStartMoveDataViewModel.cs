/*
 * Checks whether the local map data fits in the storage opposite the current save location before
 * starting a move. On each appearance it reads the local data info, builds a description showing
 * the data size plus a 1% margin, and shows the destination's free space. It enables the start
 * button only when the data fits. Start checks the space again: if it fits, it stores the move
 * source and destination in user preferences and pushes the move page; if not, it shows an error
 * whose OK closes this page. Cancel removes the intermediate pages below this one and pops back to
 * the data manager list. Every command shares one re-entrancy flag.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace MapFan.ViewModels.DataManager
{
    internal class MFConfirmStartMoveDataViewModel : Base.MFViewModelBase
    {
        private INavigation navigation;
        private ImageSource headerImage = MapFan.Utility.MFUtility.Image(MapFan.Resources.Images.CommonBackWhite);

        public ImageSource HeaderImage
        {
            get
            {
                return headerImage;
            }
            set
            {
                SetProperty(ref headerImage, value);
            }
        }
        private string confirmStartMoveDataDescription = "";

        public string ConfirmStartMoveDataDescription
        {
            get
            {
                return confirmStartMoveDataDescription;
            }
            set
            {
                SetProperty(ref confirmStartMoveDataDescription, value);
            }
        }
        private string startMoveDataButtonText = "";

        public string StartMoveDataButtonText
        {
            get
            {
                return startMoveDataButtonText;
            }
            set
            {
                SetProperty(ref startMoveDataButtonText, value);
            }
        }
        private bool isEnabledStartMoveDataButton;

        public bool IsEnabledStartMoveDataButton
        {
            get
            {
                return isEnabledStartMoveDataButton;
            }
            set
            {
                SetProperty(ref isEnabledStartMoveDataButton, value);
            }
        }
        public ICommand StartMoveDataButtonTappedCommand
        {
            get;
            private set;
        }

        public ICommand RecalculationFreeSizeButtonTappedCommand
        {
            get;
            private set;
        }

        public ICommand BackButtonTappedCommand
        {
            get;
            private set;
        }

        public ICommand CancelButtonTappedCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// Provides LocalDataInfo and free sizes for both storage kinds; DismissWithoutPopAsync
        /// disposes it and sets it to null, so nothing may touch it afterwards.
        /// </summary>
        private Models.DataManager.MFLibSdkDownloaderModel downloadModel = new Models.DataManager.MFLibSdkDownloaderModel();
        /// <summary>
        /// Size info for the local data, reloaded in OnAppearing; null means there is no local
        /// data, which CreateDescriptionString reports and CheckFreeSizeWithUpdate treats as not
        /// fitting.
        /// </summary>
        private LibMapFanSdk.Download.MFXDataInfo dataInfo;
        private bool canExecuteCommand = true;

        private MFConfirmStartMoveDataViewModel() { }

        public MFConfirmStartMoveDataViewModel(INavigation navigation)
        {
            this.navigation = navigation;

            this.EnablePopoutViewByBackTapped = false;

            this.downloadModel = downloadModel ?? new Models.DataManager.MFLibSdkDownloaderModel();

            StartMoveDataButtonTappedCommand = new Command((sender) => OnStartMoveDataButton(sender));
            RecalculationFreeSizeButtonTappedCommand = new Command((sender) => OnRecalculationFreeSizeButton(sender));
            BackButtonTappedCommand = new Command((sender) => OnBackButton(sender));
            CancelButtonTappedCommand = new Command((sender) => OnCancelButton(sender));
        }

        protected override void OnAppearing()
        {
            canExecuteCommand = true;

            // Reloaded before UpdateDisplay, because both the description and the enable check
            // read dataInfo.
            dataInfo = downloadModel.LocalDataInfo;
            UpdateDisplay();
        }

        protected override void DisabledTappedBack()
        {
            if (!canExecuteCommand)
            {
                return;
            }
            canExecuteCommand = false;

            Dismiss();
        }

        public async void Dismiss()
        {
            DismissWithoutPopAsync();
            await navigation.PopAsync();
        }

        public void DismissWithoutPopAsync()
        {
            downloadModel.Dispose();
            downloadModel = null;
        }

        private void UpdateDisplay()
        {
            // SD容量取得してる間はローディングアニメーション
            ShowIndicator = true;
            // 説明文の設定
            ConfirmStartMoveDataDescription = CreateDescriptionString();
            // The indicator is raised and lowered around synchronous calls on the same thread, so
            // it is on only while these run.
            CalculationFreeSizeWithUpdate();
            ShowIndicator = false;
        }

        private void CalculationFreeSizeWithUpdate()
        {
            // As in the description, the destination is the opposite of the current location:
            // InternalStorage leads to the SD card's free size, and SdCard leads to internal free
            // space. Any other value leaves an empty title and 0 bytes.
            LibLanvaRexSdk.Download.MFXDownloadSaveFolderType currentSaveFolderType = Models.UserPreference.MFUserPreferenceModel.Instance.SaveFolderType;

            string storageTitle = "";
            long freeSize = 0;

            //開始可否の設定
            if (currentSaveFolderType == LibLanvaRexSdk.Download.MFXDownloadSaveFolderType.InternalStorage)
            {
                storageTitle = Resources.Strings.DataManagerSdCard;
                freeSize = downloadModel.FreeSizeMountedMediaStorage;
            }
            else if (currentSaveFolderType == LibLanvaRexSdk.Download.MFXDownloadSaveFolderType.SdCard)
            {
                storageTitle = Resources.Strings.DataManagerInternalStorage;
                freeSize = downloadModel.FreeSizeInternalStorage;
            }

            string freeSizeString = string.Format(MapFan.Resources.Strings.DataManagerFreeSizeFormat, Utility.MFConvertUtil.ConvertByte(freeSize));
            // The button text is a bullet and the destination name, then the formatted free size
            // on a second line.
            StartMoveDataButtonText = string.Format("・{0}\n{1}", storageTitle, freeSizeString);

            // Recomputed each time, so the recalculation button can enable the start button after
            // space has been freed.
            if (CheckFreeSizeWithUpdate(freeSize))
            {
                IsEnabledStartMoveDataButton = true;
            }
            else
            {
                IsEnabledStartMoveDataButton = false;
            }
        }

        private bool CheckFreeSizeWithUpdate(long freeSize)
        {
            // The data fits when its decompressed size is no larger than the free space: 500 MB of
            // data and 500 MB free enables the button, 501 MB does not. When dataInfo is null the
            // result is always false.
            if (dataInfo != null && dataInfo.TotalDecompressFileSize <= freeSize)
            {
                return true;
            }
            return false;
        }

        private string CreateDescriptionString()
        {
            if(dataInfo == null)
            {
                // With no local data the error dialog is shown and an empty description is
                // returned; the dialog's OK then calls Dismiss and leaves the page.
                ShowDoesNotLocalDataErrorDialog();
            }else{
                // Adds a 1% margin to the displayed size, for example 1,000,000 bytes becomes
                // 1,010,000 before ConvertByte formats it; Convert.ToInt64 rounds the double to
                // the nearest whole number.
                long addSize = Convert.ToInt64(dataInfo.TotalDecompressFileSize * 1.01);
                return string.Format(Resources.Strings.DataManagerConfirmStartMoveDataDescription, Utility.MFConvertUtil.ConvertByte(addSize));
            }
            return "";
        }

        private bool CanPushAsyncMoveDataPage()
        {
            // Requires dataInfo to be non-null. The mounted-media free size is read first because
            // a negative value means no card, and then no move is possible in either direction.
            long toSize = downloadModel.FreeSizeMountedMediaStorage;
            long fileSize = dataInfo.TotalDecompressFileSize;
            if (toSize >= 0)
            {
                //SDカードが存在してかつ、SDカードからiPhone本体に引っ越す場合は、iPhone本体の空き容量を使う
                if (Models.UserPreference.MFUserPreferenceModel.Instance.SaveFolderType == LibLanvaRexSdk.Download.MFXDownloadSaveFolderType.SdCard)
                {
                    // When the current location is the SD card, the destination is internal
                    // storage, so its free space replaces the card's; otherwise the card's free
                    // space is used as is.
                    toSize = downloadModel.FreeSizeInternalStorage;
                }
                // Equal sizes are allowed: 2 GB of data with 2 GB free passes, with 3 GB of data
                // it fails.
                if (fileSize > toSize)
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }
       
        private async void PushAsyncMoveDataPage()
        {
            // 移動先容量チェック
            if (CanPushAsyncMoveDataPage())
            {
                // fromFolderTypeは現在の保存先フォルダ種別
                LibLanvaRexSdk.Download.MFXDownloadSaveFolderType currentSaveFolderType = Models.UserPreference.MFUserPreferenceModel.Instance.SaveFolderType;

                // toFolderTypeは移動先フォルダ種別
                if (currentSaveFolderType == LibLanvaRexSdk.Download.MFXDownloadSaveFolderType.InternalStorage)
                {
                    // The direction is stored in shared user preferences before the move page is
                    // pushed; a save folder type other than these two leaves both preferences as
                    // they were.
                    Models.UserPreference.MFUserPreferenceModel.Instance.MoveToSaveFolderType = Models.DataManager.MFMoveDataSaveFolderType.SdCard;
                    Models.UserPreference.MFUserPreferenceModel.Instance.MoveFromSaveFolderType = Models.DataManager.MFMoveDataSaveFolderType.InternalStorage;
                }
                else if (currentSaveFolderType == LibLanvaRexSdk.Download.MFXDownloadSaveFolderType.SdCard)
                {
                    Models.UserPreference.MFUserPreferenceModel.Instance.MoveToSaveFolderType = Models.DataManager.MFMoveDataSaveFolderType.InternalStorage;
                    Models.UserPreference.MFUserPreferenceModel.Instance.MoveFromSaveFolderType = Models.DataManager.MFMoveDataSaveFolderType.SdCard;
                }

                await navigation.PushAsync(new Pages.DataManager.MFMoveDataPage());
            }
            else
            {
                // The same dialog covers both a missing card and too little space at the
                // destination; its OK button dismisses this page.
                ShowDisableSdCardErrorDialog();
            }
        }

        private async void PopToDataManagerListPage()
        {
            // 一覧からStart/Cancel画面までスタックを消す
            System.Collections.Generic.List<Xamarin.Forms.Page> removes = new System.Collections.Generic.List<Xamarin.Forms.Page>();
            // Pages are collected first and removed afterwards, so the navigation stack is not
            // changed while it is being enumerated.
            foreach (var p in navigation.NavigationStack)
            {
                // Only the detail page, the list page and this confirm-start page are kept. With
                // the stack [detail, list, confirm move, confirm start], the confirm move page is
                // removed and the pop below leaves [detail, list].
                if (!(p is Pages.MFDetailPage)
                    && !(p is Pages.DataManager.MFDataManagerListPage)
                    && !(p is Pages.DataManager.MFConfirmStartMoveDataPage)
                    )
                {
                    removes.Add(p);
                }
            }

            foreach (var r in removes)
            {
                navigation.RemovePage(r);
            }

            // The downloader model is disposed here because the plain pop does not go through
            // Dismiss.
            DismissWithoutPopAsync();
            await navigation.PopAsync();
        }

        private void ShowDoesNotLocalDataErrorDialog()
        {
            global::MapFan.Common.MFISimpleAlertDialog alert = DependencyService.Get<global::MapFan.Common.MFISimpleAlertDialog>();
            LanvaRex.Common.MFDialogParameter param = new LanvaRex.Common.MFDialogParameter();
            param.Title = Resources.Strings.DataManagerErrorMoveDataTitle;
            param.Message = Resources.Strings.DataManagerErrorDoesNotLocalData;
            param.PositiveButtonTitle = Resources.Strings.CommonPartsOK;
            // OK disposes the downloader model and pops this page, so the user is returned to the
            // previous screen.
            param.PositiveEvent = () => { Dismiss(); };
            alert.Show(param);
        }

        private void ShowDisableSdCardErrorDialog()
        {
            global::MapFan.Common.MFISimpleAlertDialog alert = DependencyService.Get<global::MapFan.Common.MFISimpleAlertDialog>();
            LanvaRex.Common.MFDialogParameter param = new LanvaRex.Common.MFDialogParameter();
            param.Title = Resources.Strings.DataManagerErrorMoveDataTitle;
            param.Message = Resources.Strings.DataManagerErrorDisableSdCard;
            param.PositiveButtonTitle = Resources.Strings.CommonPartsOK;
            param.PositiveEvent = () => { Dismiss(); };
            alert.Show(param);
        }

        private void OnStartMoveDataButton(Object sender)
        {
            if (!canExecuteCommand)
            {
                return;
            }
            canExecuteCommand = false;

            // The flag stays false after a successful push and is restored by OnAppearing when the
            // page is shown again.
            PushAsyncMoveDataPage();
        }

        private void OnRecalculationFreeSizeButton(Object sender)
        {
            if (!canExecuteCommand)
            {
                return;
            }
            canExecuteCommand = false;

            // Runs synchronously, so the guard blocks only taps that arrive while the
            // recalculation is running and is then cleared at once.
            CalculationFreeSizeWithUpdate();

            canExecuteCommand = true;
        }

        private void OnBackButton(Object sender)
        {
            if (!canExecuteCommand)
            {
                return;
            }
            canExecuteCommand = false;

            Dismiss();
        }

        private void OnCancelButton(Object sender)
        {
            if (!canExecuteCommand)
            {
                return;
            }
            canExecuteCommand = false;

            // Leaves the flag false, because this page is removed from the navigation stack.
            PopToDataManagerListPage();
        }
    }
}
