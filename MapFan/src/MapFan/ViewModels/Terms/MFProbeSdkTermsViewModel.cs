/*
 * Backs the probe terms screen. The view binds to three commands: one opens the terms web page,
 * and the other two record an agree or disagree choice in the shared user preference singleton.
 * Both choice handlers lead into ProbeSdkTermsFinished. It marks the terms as answered and stores
 * a fixed terms version. It then either announces the probe setting change and closes the modal,
 * or asks through MessagingCenter for the main page to be replaced. DisplayType picks that branch,
 * so it must be set before the user taps a choice.
 */
using System;
using Xamarin.Forms;
using sys = System;
using System.Windows.Input;

using MapFan.Base;
using MapFan.Common;
using LanvaRex.Common.Message;
using MapFan.Models.ProbeSdk;
using MapFan.Models.UserPreference;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.Views;
using LanvaRex.Common;

namespace MapFan.ViewModels.Terms
{
    /// <summary>
    /// プローブ利用規約View用モデルクラス
    /// </summary>
    public class MFProbeSdkTermsViewModel : MFViewModelBase
    {
        #region メンバー変数
        /// <summary>
        /// プローブ利用規約画面の表示タイプ
        /// </summary>
        private MFProbeSdkDisplayType displayType;

        /// <summary>
        /// Passed in by the creator and used only to pop the modal when DisplayType is Settings.
        /// </summary>
        private INavigation navigation;
        #endregion

        #region プロパティ
        /// <summary>
        /// MapFanロゴImage
        /// </summary>
        public ImageSource MapFanLogoImage
        {
            get { return MFUtility.ImagePath(Images.SplashLogo); }
        }

        /// <summary>
        /// プローブ利用規約画面の表示タイプアクセサ
        /// </summary>
        public MFProbeSdkDisplayType DisplayType {

            // Read by ProbeSdkTermsFinished; any value other than Settings takes the path that
            // replaces the main page.
            get{ return displayType; }
            set{ SetProperty(ref displayType, value); }
        }
        #endregion

        #region コンストラクタ
        // クリック縛りフラグ
        private bool canExecuteCommand = true;

        /// <summary>
        /// プローブ利用規約ビューモデルコンストラクタ
        /// </summary>
        public MFProbeSdkTermsViewModel(INavigation navigation)
        {
            // スワイプのみ許可
            EnablePopoutViewByBackTapped = false;
            // The commands have no can-execute predicate, so every tap reaches its handler; the
            // agree and disagree handlers filter repeat taps themselves with canExecuteCommand.
            ProbeSdkTermsDetailLabelTappedCommand = new Command(OnDetailLabel);
            ProbeSdkTermsAgreeButtonTappedCommand = new Command(OnAgreeTermsButton);
            ProbeSdkTermsDisagreeButtonTappedCommand = new Command(OnDisagreeTermsButton);
            this.navigation = navigation;
        }
        #endregion

        #region PUBLIC
        /// <summary>
        /// 利用規約表示ボタン をタップしたときのコマンド公開プロパティ
        /// </summary>
        public ICommand ProbeSdkTermsDetailLabelTappedCommand { get; private set; }

        /// <summary>
        /// 同意ボタン をタップしたときのコマンド公開プロパティ
        /// </summary>
        public ICommand ProbeSdkTermsAgreeButtonTappedCommand { get; private set; }

        /// <summary>
        /// 拒否ボタン をタップしたときのコマンド公開プロパティ
        /// </summary>
        public ICommand ProbeSdkTermsDisagreeButtonTappedCommand { get; private set; }
        #endregion

        #region PRIVATE
        /// <summary>
        /// 利用規約ラベルをタップ時のコマンドハンドラメソッド
        /// </summary>
        private void OnDetailLabel(Object sender)
        {
            // 利用規約を開く
            try
            {
                // Any exception from building the URI or opening it is caught below, on every
                // platform.
                Device.OpenUri(new Uri(Strings.UrlProbeSdkTermsDetail));
            }
            // 環境依存エラー
            catch
            {
                // Android環境の場合、表示失敗メッセージを表示
                if (Device.OS == TargetPlatform.Android)
                {
                    // Only on Android is the failure reported, with an alert built and shown on
                    // the main thread; on other platforms the exception is swallowed with no
                    // message.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        MFISimpleAlertDialog MFSimpleAlertDialog = DependencyService.Get<MFISimpleAlertDialog>();
                        MFDialogParameter mfDialogParameter = new MFDialogParameter();
                        mfDialogParameter.Message = Strings.NoWebBrowserErrorMessage;
                        mfDialogParameter.PositiveButtonTitle = Strings.CommonPartsOK;
                        // The OK button only closes the dialog and runs no further action.
                        mfDialogParameter.PositiveEvent = () => { return;};
                        MFSimpleAlertDialog.Show(mfDialogParameter);
                    });
                }
            }
        }

        /// <summary>
        /// 同意ボタンタップ時のコマンドハンドラメソッド
        /// </summary>
        private void OnAgreeTermsButton(Object sender)
        {
            // Nothing in this class sets the flag back to true, so only the first agree or
            // disagree tap on this instance records a choice; later taps return here.
            if (canExecuteCommand == false)
            {
                return;
            }
            // Cleared before the preference write and navigation, so a tap that arrives while they
            // run is ignored.
            canExecuteCommand = false;
            // プローブ利用規約に同意したときの dat 項目設定
            MFUserPreferenceModel.Instance.ProbeService = true;

            ProbeSdkTermsFinished();
        }

        /// <summary>
        /// 拒否ボタンタップ時のコマンドハンドラメソッド
        /// </summary>
        private void OnDisagreeTermsButton(Object sender)
        {
            if (canExecuteCommand == false)
            {
                return;
            }
            // Uses the same flag as the agree handler, so after either choice neither button does
            // anything.
            canExecuteCommand = false;

            // プローブ利用規約を拒否したときの dat 項目設定
            MFUserPreferenceModel.Instance.ProbeService = false;

            ProbeSdkTermsFinished();
        }

        /// <summary>
        /// プローブ利用規約が同意・拒否されたことの通知処理
        /// </summary>
        private void ProbeSdkTermsFinished()
        {
            // プローブ利用規約に同意した時の dat 項目設定
            MFUserPreferenceModel.Instance.ProbeServiceTermsAgreeStatus = true;
            // Runs for agree and disagree alike, so the status flag set just above only means the
            // terms were answered, while ProbeService holds which way; the version stored is
            // always this fixed literal.
            MFUserPreferenceModel.Instance.ProbeServiceTermsVersion = "1.1.1";

            //設定画面からの起動の場合は、設定画面に戻る
            if( DisplayType == MFProbeSdkDisplayType.Settings)
            {
                // The enum value's name serves as the message key, so a subscriber must listen on
                // that same string to learn that ProbeService changed.
                MessagingCenter.Send(
                    new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.ProbeServiceToggleChange },
                                      MFPropertyChangedMessage.MFMessage.ProbeServiceToggleChange.ToString());

                // The pop is not awaited; the return skips the main-page replacement, which
                // applies only when the screen was not opened from settings.
                navigation.PopModalAsync();
                return;
            }

            // メインページをマスター詳細ページで差し替え
            MessagingCenter.Send<MFSetupMainPageMessage>(new MFSetupMainPageMessage() { Message = MFSetupMainPageMessage.MFMessage.MasterDetailPage },
                                                         MFSetupMainPageMessage.MFMessage.MasterDetailPage.ToString());
        }
        #endregion
    }
}
