/*
 * Shows a confirmation screen before moving map data to the other storage location and checks for
 * an SD card before going on. The description is built once, in the constructor, from the current
 * save-folder preference. The OK command checks for the card: if one is found it pushes the
 * start-move confirmation page, and if not it shows an alert. The back command and the hardware
 * back path both dispose the downloader model and pop this page. A single canExecuteCommand flag
 * makes all three ignore repeated taps. OnAppearing and the alert's OK button set the flag back to
 * true.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace MapFan.ViewModels.DataManager
{
    internal class MFConfirmMoveDataViewModel : Base.MFViewModelBase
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
        private string confirmMoveDataDescription = "";

        public string ConfirmMoveDataDescription
        {
            get
            {
                return confirmMoveDataDescription;
            }
            set
            {
                SetProperty(ref confirmMoveDataDescription, value);
            }
        }
        public ICommand OkButtonTappedCommand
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
        /// Guard against double taps, shared by every command handler and the hardware back
        /// handler; it is set false at the start of a handled tap and only set back to true by
        /// OnAppearing or the no-card dialog's OK button.
        /// </summary>
        private bool canExecuteCommand = true;
        /// <summary>
        /// Downloader model queried for free space on the mounted media; Dismiss disposes it and
        /// sets it to null, so nothing may use it after Dismiss.
        /// </summary>
        private Models.DataManager.MFLibSdkDownloaderModel downloadModel = new Models.DataManager.MFLibSdkDownloaderModel();

        private MFConfirmMoveDataViewModel() { }

        public MFConfirmMoveDataViewModel(INavigation navigation)
        {
            // Built once here and not on OnAppearing, so the text shows the save location as it
            // was when the view model was created.
            this.ConfirmMoveDataDescription = CreateDescription();
            this.navigation = navigation;
            this.EnablePopoutViewByBackTapped = false;

            this.downloadModel = downloadModel ?? new Models.DataManager.MFLibSdkDownloaderModel();

            OkButtonTappedCommand = new Command((sender) => OnOKButton(sender));
            BackButtonTappedCommand = new Command((sender) => OnBackButton(sender));
        }

        protected override void OnAppearing()
        {
            // Re-enable taps each time the page is shown, because a successful OK pushes the next
            // page without resetting the flag, and coming back to this page would otherwise leave
            // every button dead.
            canExecuteCommand = true;

            LibGoogleAnalytics.MFAnalytics.Instance.TrackingView(Resources.GoogleAnalytics.GAScreenDataManagerMoveData);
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
            // The model is disposed before the pop is awaited, so it is released even if the
            // navigation is slow.
            downloadModel.Dispose();
            downloadModel = null;
            await navigation.PopAsync();
        }

        /// <summary>
        /// アレンジ文字列を生成する
        /// </summary>
        /// <returns></returns>
        private string CreateDescription()
        {
            string storageTitle = "";

            // 現在のデータ保存場所を取得する
            if (Models.UserPreference.MFUserPreferenceModel.Instance.SaveFolderType == LibLanvaRexSdk.Download.MFXDownloadSaveFolderType.InternalStorage)
            {
                // データ保存場所がinternalならSDカードと表示する
                storageTitle = Resources.Strings.DataManagerSdCard;
            }
            else
            {
                // それ以外ならiPhone本体と表示する
                storageTitle = Resources.Strings.DataManagerInternalStorage;
            }

            // storageTitle names the move destination, which is the opposite of the current save
            // location: InternalStorage now gives the SD card label, and any other value gives the
            // internal storage label.
            return string.Format(Resources.Strings.DataManagerConfirmMoveDataDescription, storageTitle);
        }

        private void PushAsyncConfirmStartMoveDataPage()
        {
            navigation.PushAsync(new Pages.DataManager.MFConfirmStartMoveDataPage());
        }

        private bool IsMountedSdCard()
        {
            // The value returned by this static call is discarded; the card test rests only on the
            // sign of FreeSizeMountedMediaStorage.
            Models.DataManager.MFLibSdkDownloaderModel.CurrentSaveDataFolderType();

            // A negative free size on the mounted media counts as no card; zero or more counts as
            // present, so a full card (0 bytes free) still passes.
            if (downloadModel.FreeSizeMountedMediaStorage < 0)
            {
                return false;
            }
            return true;
        }

        private void ShowDisableSdCardDialog()
        {
            global::MapFan.Common.MFISimpleAlertDialog alert = DependencyService.Get<global::MapFan.Common.MFISimpleAlertDialog>();
            LanvaRex.Common.MFDialogParameter param = new LanvaRex.Common.MFDialogParameter();
            param.Title = Resources.Strings.DataManagerErrorSDCardNotFoundTitle;
            param.Message = Resources.Strings.DataManagerErrorSDCardNotFoundBody;
            param.PositiveButtonTitle = Resources.Strings.CommonPartsOK;
            // Only the OK button of this dialog sets the guard back to true, so the screen stays
            // locked until the user dismisses it.
            param.PositiveEvent = () => { canExecuteCommand = true; };
            alert.Show(param);
        }

        private void OnOKButton(Object sender)
        {
            if (!canExecuteCommand)
            {
                return;
            }
            // Set before the card check so that a second tap during the push or the dialog is
            // ignored.
            canExecuteCommand = false;

            if (IsMountedSdCard())
            {
                // SDカードが挿入されているならば、MFConfirmStartMoveDataPageへ
                PushAsyncConfirmStartMoveDataPage();
            }
            else
            {
                // 挿入されていなければダイアログを表示
                ShowDisableSdCardDialog();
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
    }
}
