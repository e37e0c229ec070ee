/*
 * Asks the user to confirm a map download into a storage location chosen by the caller through
 * SaveFolderType. It shows that location's free space each time the page appears. The download
 * command goes ahead only on a Wi-Fi connection. It first stores the chosen folder type, then
 * pushes the download page, then logs an analytics event that depends on the folder and on whether
 * an SD card is mounted. Without Wi-Fi it shows an alert instead. Back and hardware back dispose
 * the downloader model and pop the page. The canExecuteCommand flag blocks repeated taps until
 * OnAppearing or the alert's OK clears it.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using MapFan.ViewModels;
using MapFan.Utility;
using MapFan.Resources;
using LanvaRex.DependencyServices.Network;

namespace MapFan.ViewModels.DataManager
{
    internal class MFConfirmSelectSaveFolderTypeViewModel : Base.MFViewModelBase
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
        private string freeSizeInfo = "";

        public string FreeSizeInfo
        {
            get
            {
                return freeSizeInfo;
            }
            set
            {
                SetProperty(ref freeSizeInfo, value);
            }
        }
        /// <summary>
        /// Controls the extra note shown for SD card downloads; it starts false.
        /// </summary>
        private bool isVisibleUserActionNoteLabel;

        public bool IsVisibleUserActionNoteLabel
        {
            get
            {
                return isVisibleUserActionNoteLabel;
            }
            set
            {
                SetProperty(ref isVisibleUserActionNoteLabel, value);
            }
        }
        /// <summary>
        /// Write-only from outside: the caller must set it before the page appears, because
        /// OnAppearing and the download command read it through the private getter.
        /// </summary>
        public LibLanvaRexSdk.Download.MFXDownloadSaveFolderType SaveFolderType
        {
            private get;
            set;
        }
        public ICommand DownloadButtonTappedCommand
        {
            get;
            private set;
        }
        public ICommand BackButtonTappedCommand
        {
            get;
            private set;
        }
        /// <summary>
        /// Source of the free-size figures for both storage kinds; Dismiss disposes it and sets it
        /// to null.
        /// </summary>
        private Models.DataManager.MFLibSdkDownloaderModel downloadModel = new Models.DataManager.MFLibSdkDownloaderModel();
        private bool canExecuteCommand = true;

        private MFConfirmSelectSaveFolderTypeViewModel()
        {
        }

        public MFConfirmSelectSaveFolderTypeViewModel(INavigation navigation)
        {
            this.EnablePopoutViewByBackTapped = false;
            this.navigation = navigation;

            this.downloadModel = downloadModel ?? new Models.DataManager.MFLibSdkDownloaderModel();
            DownloadButtonTappedCommand = new Command((sender) => OnDownloadButton(sender));
            BackButtonTappedCommand = new Command((sender) => OnBackButton(sender));
        }

        protected override void OnAppearing()
        {
            // Recomputed on every appearance, so the free space is current after returning from
            // another page.
            this.FreeSizeInfo = CreateFreeSizeInfoString();
            if (SaveFolderType == LibLanvaRexSdk.Download.MFXDownloadSaveFolderType.SdCard)
            {
                // This is the only place that changes the flag, and it only ever sets it to true.
                this.IsVisibleUserActionNoteLabel = true;
            }
            canExecuteCommand = true;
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
            downloadModel.Dispose();
            downloadModel = null;
            await navigation.PopAsync();
        }

        /// <summary>
        /// 空き容量の文字列を生成
        /// </summary>
        /// <returns></returns>
        private string CreateFreeSizeInfoString()
        {
            string dataStorageString = "";
            long freeSize = 0;
            // If SaveFolderType is neither InternalStorage nor SdCard, freeSize stays 0 and the
            // label stays empty, so only the formatted zero size is shown.
            if (SaveFolderType == LibLanvaRexSdk.Download.MFXDownloadSaveFolderType.InternalStorage)
            {
                freeSize = downloadModel.FreeSizeInternalStorage;
                dataStorageString = Resources.Strings.DataManagerInternalStorage;
            }
            else if (SaveFolderType == LibLanvaRexSdk.Download.MFXDownloadSaveFolderType.SdCard)
            {
                freeSize = downloadModel.FreeSizeMountedMediaStorage;
                dataStorageString = Resources.Strings.DataManagerSdCard;
            }

            string freeSizeString = string.Format(MapFan.Resources.Strings.DataManagerFreeSizeFormat, Utility.MFConvertUtil.ConvertByte(freeSize));

            // Two lines: the storage name, then the formatted free size indented by a full-width
            // space, for example the internal storage label over the "free" text built from
            // ConvertByte(freeSize).
            return String.Format("{0}\n　{1}", dataStorageString, freeSizeString);
        }

        private void ShowDisconnectedWifiErrorAlertDialog()
        {
            // The alert is built and shown inside a main-thread dispatch, so the UI call is queued
            // on the main thread and does not run inline with the caller.
            Device.BeginInvokeOnMainThread(() =>
            {
                global::MapFan.Common.MFISimpleAlertDialog alert = DependencyService.Get<global::MapFan.Common.MFISimpleAlertDialog>();
                LanvaRex.Common.MFDialogParameter param = new LanvaRex.Common.MFDialogParameter();
                param.Title = Resources.Strings.DataManagerErrorDisconnectedWifiTitle;
                param.Message = Resources.Strings.DataManagerErrorDisconnectedWifiBody;
                param.PositiveButtonTitle = Resources.Strings.CommonPartsOK;
                // The dialog's OK is the only way to re-enable taps after a failed Wi-Fi check,
                // apart from the page appearing again.
                param.PositiveEvent = () => { canExecuteCommand = true; };
                alert.Show(param);
            });
        }

        private async void OnDownloadButton(Object sender)
        {
            if (!canExecuteCommand)
            {
                return;
            }
            canExecuteCommand = false;
            
            // Only a Wi-Fi connection type is accepted; every other connectivity type falls
            // through to the alert.
            if (DependencyService.Get<MFINetworkUtil>().Type == MFConnectivityType.Wifi)
            {
                // 保存フォルダ設定
                Models.DataManager.MFLibSdkDownloaderModel.SetupSaveDataFolderType(SaveFolderType);
                // The folder type is stored before the download page is pushed, so the chosen
                // folder is already saved when that page is created.
                await navigation.PushAsync(new Pages.DataManager.MFDownloadPage());

                // Analytics runs after the push has been awaited. The InternalStorage case also
                // records whether an SD card is mounted, and every other folder type logs the SD
                // download action. On this path the guard stays false until OnAppearing.
                if (SaveFolderType == LibLanvaRexSdk.Download.MFXDownloadSaveFolderType.InternalStorage)
                {
                    // サイズ計算がここで済んでいることを期待
                    if (Models.DataManager.MFLibSdkDownloaderModel.IsMountedSdCard())
                    {
                        // SD挿入
                        DownloadAnalystics(Resources.GoogleAnalytics.GAActionDownloadInternalStorageMountSd);
                    }
                    else
                    {
                        // SD未挿入
                        DownloadAnalystics(Resources.GoogleAnalytics.GAActionDownloadInternalStorageUnmountSd);
                    }
                }
                else
                {
                    DownloadAnalystics(Resources.GoogleAnalytics.GAActionDownloadSd);
                }
            }
            else
            {
                ShowDisconnectedWifiErrorAlertDialog();
            }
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

        private void DownloadAnalystics(string action)
        {
            // Every download event is logged under the download category with an empty label; only
            // the action string varies.
            LibGoogleAnalytics.MFAnalytics.Instance.TrackingEvent(Resources.GoogleAnalytics.GACategoryDownload, action, "");
        }
    }
}
