/*
 * Confirms a map data update and starts it. The description is built once, in the constructor,
 * from three fixed strings and, on Android only, a fourth. OK switches the app to online mode with
 * a MessagingCenter broadcast and saves the pending-update flag in user preferences. It then
 * pushes the data-removal page, set to exit the app, and clears every map's downloaded status.
 * Back pops the page. A single canExecuteCommand flag, reset in OnAppearing, blocks repeated taps.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace MapFan.ViewModels.DataManager
{
    internal class MFConfirmUpdateViewModel : Base.MFViewModelBase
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
        private string confirmUpdateDescription = "";

        public string ConfirmUpdateDescription
        {
            get
            {
                return confirmUpdateDescription;
            }
            set
            {
                SetProperty(ref confirmUpdateDescription, value);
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
        private bool canExecuteCommand = true;

        private MFConfirmUpdateViewModel()
        {
        }

        public MFConfirmUpdateViewModel(INavigation navigation)
        {
            // Built once here, so the text does not change while the page exists.
            this.ConfirmUpdateDescription = CreateConfirmUpdateDescriptionString();

            this.EnablePopoutViewByBackTapped = false;

            this.navigation = navigation;

            OkButtonTappedCommand = new Command((sender) => OnOkButton(sender));
            BackButtonTappedCommand = new Command((sender) => OnBackButton(sender));
        }

        protected override void OnAppearing()
        {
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
            // Unlike the other data manager pages, this one owns no downloader model, so
            // dismissing only pops the page.
            await navigation.PopAsync();
        }

        private string CreateConfirmUpdateDescriptionString()
        {
            // Each of the three fixed strings is followed by a newline, so the optional fourth
            // string starts on its own line.
            string result = string.Format("{0}\n{1}\n{2}\n",Resources.Strings.DataManagerConfirmUpdateDescriptionFirst,
                Resources.Strings.DataManagerConfirmUpdateDescriptionSecond, Resources.Strings.DataManagerConfirmUpdateDescriptionThird);

            // OSこいつだけでいい
            if (Device.OS == TargetPlatform.Android)
            {
                // The fourth paragraph is added only when running on Android, through the older
                // Device.OS check.
                result += Resources.Strings.DataManagerConfirmUpdateDescriptionFourth;
            }

            return result;
        }

        private void DataUpdataProgress()
        {
            // オフラインDLの全廃囲除去
            Xamarin.Forms.MessagingCenter.Send(new LanvaRex.Common.Message.MFPropertyChangedMessage(LanvaRex.Common.Message.MFPropertyChangedMessage.MFMessage.ChangeOnlineMode, true), LanvaRex.Common.Message.MFPropertyChangedMessage.MFMessage.ChangeOnlineMode.ToString());

            // 更新することを保存
            Models.UserPreference.MFUserPreferenceModel.Instance.UpdateStatus = true;

            // The removal page is told to exit the application when it finishes.
            var page = new Pages.DataManager.MFRemoveDataPage();
            page.ToPageType = RemoveDataToPageType.ApplicationExit;
            // PushAsync is not awaited, so the download-status reset below runs while the
            // navigation is still in progress.
            navigation.PushAsync(page);

            //すべての地図のダウンロードステータスを削除する。
            var tallyUsageMode = new Models.TallyUsage.MFTallyUsageModel();
            tallyUsageMode.ResetDownloadedMapType();
        }

        private void OnOkButton(Object sender)
        {
            if (!canExecuteCommand)
            {
                return;
            }
            // The flag is not reset after OK, so this page stays locked until it appears again.
            canExecuteCommand = false;
            
            DataUpdataProgress();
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
