/*
 * Hosts a modal web page for creating an account and keeps the busy indicator, back handling and
 * load errors in step with the MFRegisterAccountWebView passed in. The public constructor gives
 * the web view the list of domains for in-app transitions, subscribes to its Navigating and
 * Navigated events, and turns off the base class's pop on back. Navigating records the pending
 * navigation. A back press can then cancel a load first, step back in the web history next, and
 * close the modal only last. A failed load shows one error dialog at a time, and its OK button
 * closes the screen.
 */
using System.Collections.Generic;
using System.Windows.Input;
using MapFan.Common;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.Views.CustomRenderers;
using Xamarin.Forms;
using LanvaRex.Common;

namespace MapFan.ViewModels.Billing
{
    /// <summary>
    /// 「マップふぁんのIDを作ろう」画面用ViewModel
    /// </summary>
    public class MFRegisterAccountViewModel : Base.MFViewModelBase
    {
        /// <summary>navigationオブジェクト</summary>
        private INavigation navigation;

        /// <summary>ブラウザ画面</summary>
        private MFRegisterAccountWebView webView;

        /// <summary>AlertDialog重複対応用フラグ</summary>
        private bool isShowAlertDialog;

        /// <summary>Web画面側のイベント</summary>
        private WebNavigatingEventArgs navigationEventArgs;

        /// <summary>アプリ内遷移可能なドメイン一覧</summary>
        private List<string> appTransitionDomainList;

        /// <summary>
        /// Header画像
        /// </summary>
        public ImageSource HeaderImage
        {
            get { return MFUtility.Image(Images.CommonBackWhite); }
        }

        /// <summary>
        /// 情報ページURL
        /// </summary>
        public string RegisterAccountUrl
        {
            get { return Strings.UrlRegisterAccount; }
        }

        /// <summary>
        /// Back Buttonのコマンド
        /// </summary>
        public ICommand BackButtonTappedCommand { get; private set; }

        /// <summary>
        /// Close Buttonのコマンド
        /// </summary>
        public ICommand CloseButtonTappedCommand { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private MFRegisterAccountViewModel()
        {
            // The private constructor only fills the domain list; it creates no commands and
            // attaches to no web view.
            this.appTransitionDomainList = new List<string>()
            {
                Strings.UrlRegisterAccountAppTransitionDomain,
                Strings.UrlRegisterAccountAppTransitionDomainTest,
                Strings.UrlRegisterAccount,
                Strings.UrlRegisterAccountTest
            };
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigation">navigation</param>
        /// <param name="webView">webView</param>
        public MFRegisterAccountViewModel(INavigation navigation, MFRegisterAccountWebView webView)
        {
            // Same four entries as the private constructor: the app-transition domain and the
            // registration URL, each paired with its Test variant.
            this.appTransitionDomainList = new List<string>()
            {
                Strings.UrlRegisterAccountAppTransitionDomain,
                Strings.UrlRegisterAccountAppTransitionDomainTest,
                Strings.UrlRegisterAccount,
                Strings.UrlRegisterAccountTest
            };

            this.navigation = navigation;
            this.webView = webView;
            this.webView.AppTransitionDomainList = this.appTransitionDomainList;

            // インジケータの表示
            this.ShowIndicator = true;

            // Web画面のイベント
            this.webView.Navigating += this.StartLoading;
            // Navigating turns the indicator on and remembers the pending navigation, and
            // Navigated clears both. Between the two events, navigationEventArgs is non-null, and
            // GoBackIfNeededPopout treats the page as loading.
            this.webView.Navigated += this.FinishWebViewLoading;

            // Back Buttonのポップアウト無効化フラグ
            this.EnablePopoutViewByBackTapped = false;

            // Back Buttonのコマンド
            this.BackButtonTappedCommand = new Command(this.OnBackButton);

            // Close Buttonのコマンド
            this.CloseButtonTappedCommand = new Command(this.OnCloseButton);
        }

        /// <summary>
        /// 戻るボタン無効時の処理
        /// </summary>
        protected override void DisabledTappedBack()
        {
            // Shares GoBackIfNeededPopout with the Back button command, so both cancel a load or
            // step back in the web history before closing.
            this.GoBackIfNeededPopout();
        }

        /// <summary>
        /// 「戻る」ボタンが押されたとき
        /// </summary>
        protected override void TappedBack()
        {
            // Closes the modal directly without looking at the web history or a pending load.
            this.navigation.PopModalAsync();
        }

        /// <summary>
        /// Web画面 読み込み開始処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args">args</param>
        private void StartLoading(object sender, WebNavigatingEventArgs args)
        {
            // インジケータ表示
            this.ShowIndicator = true;
            // Kept so that a back press during the load can set Cancel on these same arguments.
            this.navigationEventArgs = args;
        }

        /// <summary>
        /// Web画面 読み込み完了処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args">args</param>
        private void FinishWebViewLoading(object sender, WebNavigatedEventArgs args)
        {
            // インジケータ非表示
            this.ShowIndicator = false;
            // Cleared before the result is checked, so after any finished load, failed or not, the
            // next back press goes to the web history or closes the screen.
            this.navigationEventArgs = null;

            switch (args.Result)
            {
                // A navigation whose result is Cancel is not reported as an error, the same as a
                // successful one.
                case WebNavigationResult.Success:
                case WebNavigationResult.Cancel:
                    {
                        break;
                    }

                case WebNavigationResult.Timeout:
                case WebNavigationResult.Failure:
                // Any result value not listed above is handled as a failure and shows the error
                // dialog.
                default:
                    {
                        this.ShowLoadingErrorDialog();
                        break;
                    }
            }
        }

        /// <summary>
        /// 「戻る」ボタンが押されたとき
        /// </summary>
        private void GoBackIfNeededPopout()
        {
            if (this.navigationEventArgs != null)
            {
                // Setting Cancel and stopping the web view abort the pending load. Clearing the
                // field makes the next back press move on to the history or closing step.
                this.navigationEventArgs.Cancel = true;
                this.webView.StopLoading();
                this.navigationEventArgs = null;
                return;
            }

            // Steps back inside the page's own history while it has one; the modal closes only
            // once there is nothing left to go back to.
            if (this.webView.CanGoBack)
            {
                this.webView.GoBack();
                return;
            }

            this.navigation.PopModalAsync();
        }

        /// <summary>
        /// Web画面読み込みに失敗したことを示すダイアログの表示
        /// </summary>
        private void ShowLoadingErrorDialog()
        {
            // While a load-error dialog is open, further failures return here without showing
            // another one.
            if (this.isShowAlertDialog)
            {
                return;
            }

            // Set before the dispatch to the main thread, so a second failure that arrives before
            // the dialog appears is already blocked.
            this.isShowAlertDialog = true;
            Device.BeginInvokeOnMainThread(() =>
            {
                // The dialog comes from the implementation registered for MFISimpleAlertDialog
                // with DependencyService.
                MFISimpleAlertDialog dialog = DependencyService.Get<MFISimpleAlertDialog>();
                MFDialogParameter param = new MFDialogParameter()
                {
                    Title = Strings.CommonErrorTitleNetwork,
                    Message = Strings.CommonErrorMessageFailedGettingContents,
                    PositiveButtonTitle = Strings.CommonPartsOK,
                    PositiveEvent = () =>
                    {
                        // The flag is cleared only here, so no further error dialog appears until
                        // the user presses OK.
                        this.isShowAlertDialog = false;
                        // Pressing OK after a load error leaves the screen rather than offering a
                        // retry.
                        this.navigation.PopModalAsync();
                    },
                };

                dialog.Show(param);
            });
        }

        /// <summary>
        /// Back Buttonが押下された時の処理
        /// </summary>
        /// <param name="sender">sender</param>
        private void OnBackButton(object sender)
        {
            this.GoBackIfNeededPopout();
        }

        /// <summary>
        /// Close Buttonが押下された時の処理
        /// </summary>
        /// <param name="sender">sender</param>
        private void OnCloseButton(object sender)
        {
            // Unlike the Back button, Close ignores any pending load or web history and leaves the
            // modal at once.
            this.navigation.PopModalAsync();
        }
    }
}
