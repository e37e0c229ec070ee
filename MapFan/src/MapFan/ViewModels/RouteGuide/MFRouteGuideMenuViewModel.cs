/*
 * Backs the route-guidance menu dialog. Each tapped action records a Google Analytics event, asks
 * other screens through MessagingCenter to navigate, reroute, switch to walking, share, open
 * settings or finish guidance, and then closes the dialog with a DialogClose message. A single
 * isButtonTapped flag makes most commands ignore every tap after the first handled one until
 * Initialize clears it, so the owner must call Initialize each time before the menu is shown
 * again. IsCar and IsTemporaryMute are set from outside before display; they gate the
 * walk-from-here and voice actions. Adding a route bookmark awaits the insert between indicator
 * show and hide messages, then shows a toast or an error dialog.
 */
using System;
using System.Windows.Input;

using Xamarin.Forms;

using LibGoogleAnalytics;
using LibUserPreference;

using MapFan.Base;
using MapFan.Common;
using LanvaRex.Common.Message;
using MapFan.Models.Bookmark;
using MapFan.Models.NaviVoice;
using MapFan.Models.RouteGuide;
using MapFan.Models.Share;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.Views;
using LanvaRex.Common;

namespace MapFan.ViewModels.RouteGuide
{
    /// <summary>
    /// 経路案内メニューViewModel
    /// </summary>
    internal class MFRouteGuideMenuViewModel : MFViewModelBase
    {
        /// <summary>連続押し防止フラグ</summary>
        private bool isButtonTapped;

        /// <summary>プロパティ変更フラグ 一時消音</summary>
        private bool isTemporaryMute;
        /// <summary>プロパティ変更フラグ カーフラグ</summary>
        private bool isCar;

        /// <summary>ブックマーク画像ソース</summary>
        public ImageSource BookmarkImage
        {
            get { return MFUtility.Image(Resources.Images.RouteGuideMenuBookmark); }
        }

        /// <summary>再探索画像ソース</summary>
        public ImageSource DoRerouteImage
        {
            get { return MFUtility.Image(Resources.Images.RouteGuideMenuDoReroute); }
        }

        /// <summary>ここから歩く画像ソース</summary>
        public ImageSource WalkFromHereActiveImage
        {
            // The active and passive walk-from-here images are both exposed, and IsCar is
            // available for the view to choose between them.
            get { return MFUtility.Image(Resources.Images.RouteGuideMenuWalkFromHere); }
        }

        /// <summary>ここから歩く画像ソース</summary>
        public ImageSource WalkFromHerePassiveImage
        {
            get { return MFUtility.Image(Resources.Images.RouteGuideMenuWalkFromHerePassive); }
        }

        /// <summary>音声案内消音画像ソース</summary>
        public ImageSource VoicePassiveImage
        {
            get { return MFUtility.Image(Resources.Images.RouteGuideMenuVoicePassive); }
        }

        /// <summary>経路ブックマーク登録画像ソース</summary>
        public ImageSource AddBookmarkImage
        {
            get { return MFUtility.Image(Resources.Images.RouteGuideMenuAddBookmark); }
        }

        /// <summary>共有画像ソース</summary>
        public ImageSource ShareImage
        {
            get { return MFUtility.Image(Resources.Images.RouteGuideMenuShare); }
        }

        /// <summary>設定画像ソース</summary>
        public ImageSource SettingImage
        {
            get { return MFUtility.Image(Resources.Images.RouteGuideMenuSetting); }
        }

        /// <summary>ブックマーク画像がタップされた時に実行するコマンド</summary>
        public ICommand BookmarkImageTappedCommand { get; private set; }

        /// <summary>再探索画像がタップされた時に実行するコマンド</summary>
        public ICommand DoRerouteImageTappedCommand { get; private set; }

        /// <summary>ここから歩く画像がタップされた時に実行するコマンド</summary>
        public ICommand WalkFromHereImageTappedCommand { get; private set; }

        /// <summary>音声画像がタップされた時に実行するコマンド</summary>
        public ICommand VoiceImageTappedCommand { get; private set; }

        /// <summary>経路ブックマーク登録画像がタップされた時に実行するコマンド</summary>
        public ICommand AddBookmarkImageTappedCommand { get; private set; }

        /// <summary>共有経路画像がタップされた時に実行するコマンド</summary>
        public ICommand ShareImageTappedCommand { get; private set; }

        /// <summary>設定画像がタップされた時に実行するコマンド</summary>
        public ICommand SettingImageTappedCommand { get; private set; }

        /// <summary>案内終了ラベルがタップされた時に実行するコマンド</summary>
        public ICommand FinishGuideLabelTappedCommand { get; private set; }

        /// <summary>閉じるラベルがタップされた時に実行するコマンド</summary>
        public ICommand CloseLabelTappedCommand { get; private set; }


        // プロパティ変更フラグ プロパティ定義
        /// <summary>
        /// プロパティ変更フラグ 一時消音
        /// </summary>
        public bool IsTemporaryMute
        {
            get { return isTemporaryMute; }
            set { SetProperty(ref isTemporaryMute, value); }
        }

        /// <summary>
        /// プロパティ変更フラグ カーフラグ
        /// </summary>
        public bool IsCar
        {
            get { return isCar; }
            set { SetProperty(ref isCar, value); }
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFRouteGuideMenuViewModel()
            : base()
        {
            // 画像Tap時
            BookmarkImageTappedCommand = new Command(TappedBookmarkImage);
            // Every command wraps a parameterless private handler. Only the voice handler skips
            // the isButtonTapped guard, so it can be toggled repeatedly while the menu is open.
            DoRerouteImageTappedCommand = new Command(TappedDoRerouteImage);
            WalkFromHereImageTappedCommand = new Command(TappedWalkFromHereImage);
            VoiceImageTappedCommand = new Command(TappedVoiceImage);
            AddBookmarkImageTappedCommand = new Command(TappedAddBookmarkImage);
            ShareImageTappedCommand = new Command(TappedShareImage);
            SettingImageTappedCommand = new Command(TappedSettingImage);
            FinishGuideLabelTappedCommand = new Command(TappedFinishGuideLabel);
            CloseLabelTappedCommand = new Command(TappedCloseLabel);

            // プロパティ変更フラグの初期化
            IsTemporaryMute = false;
            // Both flags start false until the owner sets them before showing the menu.
            IsCar = false;
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        public void Initialize()
        {
            // 連続押し防止フラグを初期化
            isButtonTapped = false;
        }


        /// <summary>
        /// ブックマーク画像がタップされた時の処理
        /// </summary>
        private void TappedBookmarkImage()
        {
            // Any guarded command that already ran blocks this one too, because all handlers share
            // the one flag.
            if (isButtonTapped)
            {
                return;
            }
            // Set before sending any message, so a second tap arriving while this handler runs is
            // ignored.
            isButtonTapped = true;

            // Google Analytics送信(メニューブックマーク)
            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryNaviMenu, GoogleAnalytics.GAActionBookmark, string.Empty, 0);

            // ブックマーク一覧画面に遷移
            MessagingCenter.Send<MFPushPageMessage>(new MFPushPageMessage() { Message = MFPushPageMessage.MFMessage.PushBookmark, }, MFPushPageMessage.MFMessage.PushBookmark.ToString());

            // ダイアログを閉じる（共通レイヤにて）
            Dismiss();
        }


        /// <summary>
        /// 再探索画像がタップされた時の処理
        /// </summary>
        private void TappedDoRerouteImage()
        {
            // Shares the same flag as the other guarded commands.
            if (isButtonTapped)
            {
                return;
            }
            // The reroute request itself is carried only by the ReRoute message sent below, whose
            // subscriber is outside this class.
            isButtonTapped = true;

            // Google Analytics送信(再探索)
            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryNaviMenu, GoogleAnalytics.GAActionReRoute, string.Empty, 0);

            // 再探索を通知（MainPageにてViewModelの変更通知ハンドリング中）
            MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.ReRoute }, MFPropertyChangedMessage.MFMessage.ReRoute.ToString());

            // ダイアログを閉じる（共通レイヤにて）
            Dismiss();
        }


        /// <summary>
        /// ここから歩く画像がタップされた時の処理
        /// </summary>
        private void TappedWalkFromHereImage()
        {
            // On non-car routes the tap does nothing and leaves isButtonTapped false, so other
            // menu buttons stay usable.
            if (isCar)
            {
                // 連続押し防止
                if (isButtonTapped)
                {
                    return;
                }
                // The flag is set only inside the car branch, after the IsCar check.
                isButtonTapped = true;

                // Google Analytics送信(ここから歩く)
                MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryNaviMenu, GoogleAnalytics.GAActionWalkFromHere, string.Empty, 0);

                // ここから歩くを通知（MainPageにてViewModelの変更通知ハンドリング中）
                MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.WalkHere }, MFPropertyChangedMessage.MFMessage.WalkHere.ToString());

                // ダイアログを閉じる（共通レイヤにて）
                Dismiss();
            }
        }


        /// <summary>
        /// 音声画像がタップされた時の処理
        /// </summary>
        private void TappedVoiceImage()
        {
            // 音声出力が行われるモードであれば
            if (isCar)
            {
                // 一時消音されている場合は、一時消音を解除する
                if (isTemporaryMute)
                {
                    // Unmuting sends no analytics event. The view-model flag is then copied back
                    // from the voice control, so the button reflects the control's actual state.
                    MFNaviVoiceControl.Instance.IsTemporaryMute = false;
                }
                else
                {
                    // Google Analytics送信(消音)
                    MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryNaviMenu, GoogleAnalytics.GAActionMuteVoice, string.Empty, 0);
                    // 読み上げ中の場合は止めて一時消音状態にする
                    MFNaviVoiceControl.Instance.Stop(false);
                    // Speech in progress is stopped first, then the control is put into temporary
                    // mute. Without the Stop call, an announcement already playing would continue.
                    MFNaviVoiceControl.Instance.IsTemporaryMute = true;
                }

                // フラグの値を上書き
                IsTemporaryMute = MFNaviVoiceControl.Instance.IsTemporaryMute;
            }
        }


        /// <summary>
        /// 経路ブックマーク登録画像がタップされた時の処理
        /// </summary>
        private async void TappedAddBookmarkImage()
        {
            // 連続押し防止
            if (isButtonTapped)
            {
                // Same shared guard. The flag stays set after the async insert completes, until
                // Initialize is called again.
                return;
            }
            // The dialog is closed and the indicator shown before the awaited insert, so the
            // indicator is visible while the insert runs. HideBookmarkIndicator is reached after
            // both the success and the failure branch.
            isButtonTapped = true;

            // ダイアログを閉じる（共通レイヤにて）
            Dismiss();

            // インジケータの表示を通知
            ShowBookmarkIndicator();

            // Google Analytics送信(経路ブックマーク登録)
            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryNaviMenu, GoogleAnalytics.GAActionRegisterBookmark, string.Empty, 0);

            // ブックマーク経路アイテムをインサート
            var bookmarkRouteItem = MFBookmarkRouteModel.Instance.ConvertNavigationTargetToBookmarkRouteItem(MFGuideModel.GetInstance().NavigationTarget);
            // The current navigation target is converted to a bookmark item and inserted; false
            // means the model has stored an error message that the dialog below reads.
            bool isSuccess = await MFBookmarkRouteModel.Instance.InsertRoute(bookmarkRouteItem);

            // インサート結果通知
            if (isSuccess)
            {
                // Success is reported only with a long toast; no dialog is shown.
                MFToast.Show(Strings.BookmarkInsertRouteSucceedMessage, MFToast.LENGTH_LONG);
            }
            else
            {
                // 経路のブックマークをインサートが失敗したときのAlertDialogを表示する
                ShowRouteBookmarkInsertErrorAlertDialog();
            }

            // インジケータの非表示を通知
            HideBookmarkIndicator();
        }


        /// <summary>
        /// 共有経路画像がタップされた時の処理
        /// </summary>
        private void TappedShareImage()
        {
            // Same shared guard.
            if (isButtonTapped)
            {
                return;
            }
            isButtonTapped = true;

            // Google Analytics送信(共有経路)
            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryNaviMenu, GoogleAnalytics.GAActionShare, string.Empty, 0);

            // The route being guided is taken from the guide model at tap time and passed straight
            // to the share model.
            var forShare = MFGuideModel.GetInstance().NavigationTarget;
            MFShareModel.Instance.ShareRoute(forShare);

            // The dialog is closed after ShareRoute returns.
            Dismiss();
        }


        /// <summary>
        /// 設定画像がタップされた時の処理
        /// </summary>
        private void TappedSettingImage()
        {
            // Same shared guard.
            if (isButtonTapped)
            {
                return;
            }
            // After the analytics event, the settings page push is requested by message rather
            // than by navigating directly.
            isButtonTapped = true;

            // Google Analytics送信(経路中設定)
            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryNaviMenu, GoogleAnalytics.GAActionSettings, string.Empty, 0);

            // 設定画面に遷移
            MessagingCenter.Send<MFPushPageMessage>(new MFPushPageMessage() { Message = MFPushPageMessage.MFMessage.PushSettings}, MFPushPageMessage.MFMessage.PushSettings.ToString());

            // ダイアログを閉じる（共通レイヤにて）
            Dismiss();
        }


        /// <summary>
        /// 案内終了ラベルがタップされた時の処理
        /// </summary>
        private void TappedFinishGuideLabel()
        {
            // Same shared guard.
            if (isButtonTapped)
            {
                return;
            }
            // The FinishGuideMode message carries the request to end guidance; this class only
            // sends it and closes the menu.
            isButtonTapped = true;

            // Google Analytics送信(案内を終了する)
            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryNaviMenu, GoogleAnalytics.GAActionFinishGuide, string.Empty, 0);

            // 終了通知（MainPageにてViewModelの変更通知ハンドリング中）
            MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.FinishGuideMode }, MFPropertyChangedMessage.MFMessage.FinishGuideMode.ToString());

            // ダイアログを閉じる（共通レイヤにて）
            Dismiss();
        }


        /// <summary>
        /// 閉じるラベルがタップされた時の処理
        /// </summary>
        private void TappedCloseLabel()
        {
            // 連続押し防止
            if (isButtonTapped)
            {
                // Closing records no analytics event but still consumes the guard.
                return;
            }
            // Closing still sets the flag, so the other buttons stay blocked until Initialize.
            isButtonTapped = true;

            // ダイアログを閉じる（共通レイヤにて）
            Dismiss();
        }


        /// <summary>
        /// メニューを閉じる通知を送信する
        /// </summary>
        private void Dismiss()
        {
            // Every MessagingCenter message here uses the enum value's name as its string key, so
            // subscribers must use the same string to receive it.
            MessagingCenter.Send<MFShowCommonViewMessage>(new MFShowCommonViewMessage() { Message = MFShowCommonViewMessage.MFMessage.DialogClose }, MFShowCommonViewMessage.MFMessage.DialogClose.ToString());
        }


        /// <summary>
        /// ブックマークのインジケータ表示を呼び出す通知を送信する
        /// </summary>
        private void ShowBookmarkIndicator()
        {
            // Sent before the insert starts; paired with the close message sent after the result
            // is handled.
            MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.OpenBookmarkIndicator }, MFPropertyChangedMessage.MFMessage.OpenBookmarkIndicator.ToString());
        }


        /// <summary>
        /// ブックマークのインジケータを非表示する通知を送信する
        /// </summary>
        private void HideBookmarkIndicator()
        {
            // Sent once per add-bookmark tap, after either outcome.
            MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.CloseBookmarkIndicator }, MFPropertyChangedMessage.MFMessage.CloseBookmarkIndicator.ToString());
        }


        /// <summary>
        /// 経路のブックマークをインサートが失敗したときのAlertDialogを表示する
        /// </summary>
        private void ShowRouteBookmarkInsertErrorAlertDialog()
        {
            // MFID認証APIのエラーの場合はログイン、ログインボタンを付けたAlertDialogを表示する
            if (MFBookmarkRouteModel.Instance.BookmarkResultErrorMessage == Strings.MenuDialogMfidConfirmMessage)
            {
                // The MFID-confirm case is detected by comparing the model's error text with the
                // resource string, so the two must match exactly. The dialog is queued on the main
                // thread and this method returns before it appears.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    // The dialog implementation is resolved per platform through
                    // DependencyService.
                    var dialog = DependencyService.Get<MFISimpleAlertDialog>();
                    MFDialogParameter param = new MFDialogParameter();
                    param.Title = string.Empty;
                    param.Message = MFBookmarkRouteModel.Instance.BookmarkResultErrorMessage;
                    param.PositiveButtonTitle = Strings.MenuDialogMfidConfirmLoginButton;
                    // Choosing login asks the main page, by message, to set up the login page with
                    // Parameter false.
                    param.PositiveEvent = () =>
                    {
                        LanvaRex.Common.Message.MFSetupMainPageMessage setupMainPageMessage = new MFSetupMainPageMessage()
                        {
                            Message = MFSetupMainPageMessage.MFMessage.LoginPage,
                            Parameter = false,
                        };
                        MessagingCenter.Send<LanvaRex.Common.Message.MFSetupMainPageMessage>(setupMainPageMessage, LanvaRex.Common.Message.MFSetupMainPageMessage.MFMessage.LoginPage.ToString());
                    };
                    param.NegativeButtonTitle = Strings.CommonPartsClose;
                    // Close does nothing beyond dismissing the dialog.
                    param.NegativeEvent = () =>
                    {
                    };

                    dialog.Show(param);
                });
                // Returning here keeps the generic error dialog below from also being queued.
                return;
            }

            // ブックマークのインサート結果AlertDialogを表示する
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                // The generic error dialog shows the insert-failure title, the model's error text
                // and a single OK button that does nothing extra.
                var dialog = DependencyService.Get<MFISimpleAlertDialog>();
                MFDialogParameter param = new MFDialogParameter();
                param.Title = Strings.BookmarkErrorAlertTitleInsert;
                param.Message = MFBookmarkRouteModel.Instance.BookmarkResultErrorMessage;
                param.PositiveButtonTitle = Strings.CommonPartsOK;
                param.PositiveEvent = () =>
                {
                };

                dialog.Show(param);
            });
        }


    }
}
