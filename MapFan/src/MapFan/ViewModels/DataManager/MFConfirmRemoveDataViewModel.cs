/*
 * Drives the confirmation popup shown before map data is deleted from the device. The ✕ command
 * and the overridden back handling both close the popup by popping the navigation stack. The OK
 * command switches to online mode, pushes the removal page set to ApplicationExit, and resets the
 * downloaded map type in the usage tally. All three paths share the canExecuteCommand flag, so
 * only the first tap acts, and OnAppearing sets the flag back to true whenever the page is shown
 * again.
 */
using System.Windows.Input;
using LibGoogleAnalytics;
using MapFan.Base;
using MapFan.Models.DataManager;
using MapFan.Models.TallyUsage;
using MapFan.Models.UserPreference;
using MapFan.Pages.DataManager;
using MapFan.Resources;
using Xamarin.Forms;
using LanvaRex.Common.Message;

namespace MapFan.ViewModels.DataManager
{
    /// <summary>
    /// 地図端末内削除確認ポップアップのViewModelクラス
    /// </summary>
    internal class MFConfirmRemoveDataViewModel : MFViewModelBase
    {
        #region フィールド

        /// <summary>
        /// フィールド - ヘッダーイメージ
        /// - 初期値は戻るボタン(白)
        /// </summary>
        private ImageSource headerImage
            = Utility.MFUtility.Image(Images.CommonBackWhite);

        /// <summary>
        /// フィールド - 地図端末内削除確認文
        /// </summary>
        private string confirmRemoveDataDescription;

        /// <summary>
        /// ボタン処理実行可否
        /// </summary>
        /// <remarks>
        /// 地図削除確認ポップアップを閉じた際に<c>true</c>、
        /// それ以外でボタンタップ処理実行時に<c>false</c>とする。
        /// </remarks>
        private bool canExecuteCommand = true;

        /// <summary>
        /// Navigation of the hosting page, given to the public constructor; Dismiss pops through it
        /// and the OK command pushes the removal page through it.
        /// </summary>
        private INavigation navigation;
        #endregion フィールド


        #region プロパティ

        /// <summary>
        /// プロパティ - ヘッダーイメージ
        /// </summary>
        public ImageSource HeaderImage
        {
            get { return this.headerImage; }
            set { this.SetProperty(ref this.headerImage, value); }
        }

        /// <summary>
        /// プロパティ - 地図端末内削除確認文
        /// </summary>
        public string ConfirmRemoveDataDescription
        {
            get { return this.confirmRemoveDataDescription; }
            set { this.SetProperty(ref this.confirmRemoveDataDescription, value); }
        }

        /// <summary>
        /// プロパティ - 右上の✕をタップ時のコマンド
        /// </summary>
        public ICommand BackButtonTappedCommand { get; private set; }

        /// <summary>
        /// プロパティ - OKタップ時のコマンド
        /// </summary>
        public ICommand DeleteButtonTappedCommand { get; private set; }

        #endregion プロパティ


        #region プライベートコンストラクタ

        /// <summary>
        /// プライベートコンストラクタ
        /// </summary>
        /// <remarks>
        /// 引数に<c>INavigation</c>が不要なためprivate。
        /// </remarks>
        private MFConfirmRemoveDataViewModel()
        {
            return;
        }

        #endregion プライベートコンストラクタ


        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigation">ナビゲーション</param>
        public MFConfirmRemoveDataViewModel(INavigation navigation)
        {
            //===== 共通 ===========================
            //ポップアップ中は、戻るボタンタップ時の処理無効
            EnablePopoutViewByBackTapped = false;

            this.navigation = navigation;
            this.ConfirmRemoveDataDescription
                = Strings.DataManagerConfirmRemoveDataDescription;

            // ✕（戻るボタン）をタップした場合
            BackButtonTappedCommand = new Xamarin.Forms.Command(OnBackButton);

            // OKをタップした場合
            DeleteButtonTappedCommand = new Xamarin.Forms.Command(OnDeleteButton);

            return;
        }

        #endregion コンストラクタ


        #region 抽象メソッドの実装

        /// <summary>
        /// Page表示時処理
        /// </summary>
        /// <remarks>Pageクラスのメソッドを転送</remarks>
        protected override void OnAppearing()
        {
            // Re-arms the buttons each time the page shows again, for example after returning from
            // the page pushed by the OK command, since every handler leaves the flag false.
            canExecuteCommand = true;

            MFAnalytics.Instance.TrackingView(Resources.GoogleAnalytics.GAScreenDataManagerRemoveData);
            return;
        }

        /// <summary>
        /// ✕（戻るボタン）の処理を無効化
        /// </summary>
        /// <remarks>Pageクラスのメソッドを転送</remarks>
        protected override void DisabledTappedBack()
        {
            // 二重起動防止
            if (!canExecuteCommand)
            {
                return;
            }
            // 二重起動防止
            canExecuteCommand = false;

            // Closes through the same Dismiss path as the ✕ command, so both ways out share one
            // guard.
            this.Dismiss();
            return;
        }

        #endregion 抽象メソッドの実装

        #region プライベートメソッド

        /// <summary>
        /// The pop is awaited inside, but the method is async void, so callers continue before the
        /// popup has closed.
        /// </summary>
        public async void Dismiss()
        {
			await this.navigation.PopAsync();
        }

        #endregion プライベートメソッド

        #region イベントハンドラ

        /// <summary>
        /// ✕（戻るボタン）のコマンド処理
        /// </summary>
        /// <param name="sender">メッセージ送信Object</param>
        private void OnBackButton(object sender)
        {
            // A second tap while the pop is still running is ignored here.
            if (!canExecuteCommand)
            {
                return;
            }
            canExecuteCommand = false;

            this.Dismiss();
        }

        /// <summary>
        /// OKのコマンド処理
        /// </summary>
        /// <param name="sender">メッセージ送信Object</param>
        private void OnDeleteButton(object sender)
        {
            // Ignores repeat taps; after a delete tap the flag stays false until OnAppearing runs
            // again.
            if (!canExecuteCommand)
            {
                return;
            }
            canExecuteCommand = false;

            // オンラインモード切替
            Xamarin.Forms.MessagingCenter.Send(new MFPropertyChangedMessage(MFPropertyChangedMessage.MFMessage.ChangeOnlineMode, true), MFPropertyChangedMessage.MFMessage.ChangeOnlineMode.ToString());

            // 地図端末内削除削除ページへ遷移
            MFRemoveDataPage page = new MFRemoveDataPage();
            // ApplicationExit is one of the three page types that MFFinishedRemoveDataViewModel
            // maps to NecessaryExit and to closing the application on OK.
            page.ToPageType = RemoveDataToPageType.ApplicationExit;
			// The push is not awaited, so the tally reset below runs as soon as the push has
			// started rather than after the removal page appears.
			this.navigation.PushAsync(page);

            // 地図端末内削除、展開削除
            MFTallyUsageModel tallyUsageMode = new MFTallyUsageModel();
            // The reset runs right after the OK tap, before the removal has reported any result.
            tallyUsageMode.ResetDownloadedMapType();
        }
        #endregion イベントハンドラ
    }
}
