/*
 * Drives a screen that restores a purchase after a device change: while the page is visible it
 * subscribes to the completion and error events of the shared MFMemberManagerModel instance, and
 * it unsubscribes when the page hides. Tapping restore shows the busy indicator and, on iOS only,
 * starts the restore on that shared model. The result comes back through one of the two handlers.
 * Both handlers build an alert parameter and pass it to RestoreFinished, which hides the indicator
 * and publishes a DisplayAlert message through MessagingCenter. The public constructor chains to
 * the private one, so the commands exist on every instance.
 */
using System;
using System.Windows.Input;
using MapFan.Base;
using MapFan.Common;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using MapFan.Models.Billing;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;

namespace MapFan.ViewModels.Billing
{
    /// <summary>
    /// MFModelChangeRestoreView用のViewModel
    /// </summary>
    internal class MFModelChangeRestoreViewModel : Base.MFViewModelBase
    {
        /// <summary>説明ページ</summary>
        private string descriptionUrl;

        /// <summary>画面遷移</summary>
        private INavigation navigation;

        /// <summary>戻るボタンの画像</summary>
        public ImageSource BackImage
        {
            // Built through MFUtility.Image on each read; no field keeps the image.
            get { return MFUtility.Image(Images.CommonBackWhite); }
        }

        /// <summary>戻るボタンのコマンド</summary>
        public ICommand BackImageTappedCommand { get; private set; }

        /// <summary>復元ボタンのコマンド</summary>
        public ICommand RestoreButtonTappedCommand { get; private set; }

        /// <summary>説明ページ</summary>
        public string DescriptionUrl
        {
            get { return this.descriptionUrl; }
            set { this.SetProperty(ref this.descriptionUrl, value); }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigation">navigation</param>
        public MFModelChangeRestoreViewModel(INavigation navigation) : this()
        {
            // The private constructor has already run through this(), so the commands are created
            // before navigation is stored. TappedBackImage pops through this field.
            this.navigation = navigation;
        }

        /// <summary>
        /// 表示状態になったときに呼ばれる
        /// </summary>
        protected override void OnAppearing()
        {
            // Subscribing here and unsubscribing in OnDisappearing keeps the handlers attached
            // only while the screen is shown, so this instance raises no alert for a result that
            // arrives after the page hides.
            this.AttacRestoreEvent();
            // The URL is assigned each time the page appears, not in the constructor.
            this.DescriptionUrl = Strings.UrlAboutModelChangeRestore;
        }

        /// <summary>
        /// 非表示状態になったときに呼ばれる
        /// </summary>
        protected override void OnDisappearing()
        {
            // Pairs with the subscription in OnAppearing; without it the shared model would keep
            // holding delegates that point at this view model.
            this.DetachRestoreEvent();
        }

        /// <summary>
        /// 戻るボタン押下時の処理
        /// ビューではXAMLでジェスチャ設定されているので何も処理しない。
        /// アクティティのBackExecutedで処理されるのでここには来ない
        /// </summary>
        protected override void TappedBack()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private MFModelChangeRestoreViewModel()
        {
            // Both commands wrap parameterless handlers, so any command parameter sent by the view
            // is ignored.
            this.BackImageTappedCommand = new Command(this.TappedBackImage);
            this.RestoreButtonTappedCommand = new Command(this.TappedRestoreButton);
        }

        /// <summary>
        /// 戻るボタンイベント。
        /// </summary>
        private async void TappedBackImage()
        {
            LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Info, "Back");

            await this.navigation.PopAsync();
        }

        /// <summary>
        /// 復元ボタンイベント
        /// </summary>
        private void TappedRestoreButton()
        {
            LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Info, "Restore");

            // 復元処理はiOSのみ行う
            if (Device.OS == TargetPlatform.iOS)
            {
                // The indicator is turned on only inside the iOS branch; RestoreFinished, reached
                // from either handler, turns it off again.
                this.ShowIndicator = true;
                // The restore reports its outcome through the RestoreCompleted or RestoreError
                // events attached in OnAppearing.
                MFMemberManagerModel.Shared().Restore();
            }
        }

        /// <summary>
        /// 復元成功時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args">args</param>
        private void RestoreCompleted(object sender, MFRestoreCompletedEventArgs args)
        {
            LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Debug, "Completed");

            // ダイアログのパラメータ作成
            MFDisplayAlertParameter displayAlertParameter = new MFDisplayAlertParameter();
            displayAlertParameter.Title = string.Empty;
            displayAlertParameter.Cancel = Strings.CommonPartsOK;
            // DateTime.MinValue in ExpiryTime is taken to mean the restore found no subscription;
            // any other value is shown to the user as the expiry time.
            if (args.ExpiryTime == DateTime.MinValue)
            {
                displayAlertParameter.Message = Strings.ModelChangeRestoreMessageRestoreCompletedWithoutSubscription;
            }
            else
            {
                // The expiry time is passed as the only format argument, so the resource string
                // decides how it is rendered.
                displayAlertParameter.Message = string.Format(Strings.ModelChangeRestoreMessageRestoreCompleted, args.ExpiryTime);
            }

            //表示
            this.RestoreFinished(displayAlertParameter);
        }

        /// <summary>
        /// 復元失敗時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args">args</param>
        private void RestoreError(object sender, MFErrorEventArgs args)
        {
            // Only the code and description are logged; the user sees the same failure message
            // whichever error occurred.
            LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Error, string.Format("args.Code={0},args.Descriptions={1}", args.Code.ToString(), args.Description));
            
            // ダイアログのパラメータ作成
            MFDisplayAlertParameter displayAlertParameter = new MFDisplayAlertParameter();
            displayAlertParameter.Title = string.Empty;
            displayAlertParameter.Message = Strings.ModelChangeRestoreMessageRestoreFailed;
            displayAlertParameter.Cancel = Strings.CommonPartsOK;

            //表示
            this.RestoreFinished(displayAlertParameter);
        }

        /// <summary>
        /// 復元結果のダイアログ表示
        /// </summary>
        /// <param name="displayAlertParameter">MFDisplayAlertParameter</param>
        private void RestoreFinished(MFDisplayAlertParameter displayAlertParameter)
        {
            // インジケータ非表示
            this.ShowIndicator = false;

            // ダイアログ表示
            MessagingCenter.Send(new MFShowCommonViewMessage { Message = MFShowCommonViewMessage.MFMessage.DisplayAlert, Parameter = displayAlertParameter }, MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString());
        }

        /// <summary>
        /// 復元イベント追加
        /// </summary>
        private void AttacRestoreEvent()
        {
            // Detaching first means a second OnAppearing without an OnDisappearing in between does
            // not add the handlers twice, which would otherwise show the result alert twice.
            this.DetachRestoreEvent();
            MFMemberManagerModel.Shared().RestoreCompleted += this.RestoreCompleted;
            MFMemberManagerModel.Shared().RestoreError += this.RestoreError;
        }

        /// <summary>
        /// 復元イベント削除
        /// </summary>
        private void DetachRestoreEvent()
        {
            // Removing a handler that is not attached leaves the event unchanged, so
            // AttacRestoreEvent can call this before anything has been attached.
            MFMemberManagerModel.Shared().RestoreCompleted -= this.RestoreCompleted;
            MFMemberManagerModel.Shared().RestoreError -= this.RestoreError;
        }
    }
}
