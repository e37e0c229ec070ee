/*
 * Drives the popup that asks whether to download map data again. OK reads the current connection
 * type from the network dependency service and pushes the download page only on Wi-Fi; otherwise
 * it shows an alert whose OK re-enables the buttons. The back command and the overridden back
 * handling both pop the popup. All three paths share canExecuteCommand, which OnAppearing resets
 * to true each time the page is shown.
 */
using System.Windows.Input;
using MapFan.Base;
using MapFan.Common;
using LanvaRex.DependencyServices.Network;
using MapFan.Pages.DataManager;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;
using LanvaRex.Common;

namespace MapFan.ViewModels.DataManager
{
    /// <summary>
    /// 地図データ一覧 再ダウンロードポップアップのViewModelクラス
    /// </summary>
    internal class MFRestartDownloadViewModel : MFViewModelBase
    {
        #region フィールド

        /// <summary>
        /// フィールド - ヘッダーイメージ
        /// - 初期値は戻るボタン(白)
        /// </summary>
        private ImageSource headerImage
            = MFUtility.Image( Images.CommonBackWhite );

        /// <summary>
        /// フィールド - 地図再ダウンロード確認文
        /// </summary>
        private string restartDownloadDescription
            = Strings.DataManagerRestartDownloadDescription;

        /// <summary>
        /// ボタン処理実行可否
        /// </summary>
        /// <remarks>再ダウンロードポップアップを閉じた際に<c>true</c>、それ以外でボタンタップ処理実行時に<c>false</c>とする。</remarks>
        private bool canExecuteCommand = true;

        #endregion フィールド


        #region プロパティ

        /// <summary>
        /// プロパティ - ヘッダーイメージ
        /// </summary>
        public ImageSource HeaderImage
        {
            get { return this.headerImage; }
            set { SetProperty( ref this.headerImage, value ); }
        }

        /// <summary>
        /// プロパティ - 地図再ダウンロード確認文
        /// </summary>
        public string RestartDownloadDescription {
            get { return this.restartDownloadDescription; }
            set { SetProperty( ref this.restartDownloadDescription, value ); }
        }

        /// <summary>
        /// プロパティ - OKタップ時のコマンド
        /// </summary>
        public ICommand OkButtonTappedCommand { get; private set; }

        /// <summary>
        /// プロパティ - 右上じゃなくて、一番下の戻るボタンタップ時のコマンド
        /// </summary>
        public ICommand BackButtonTappedCommand { get; private set; }

        #endregion プロパティ


        #region プライベートコンストラクタ

        /// <summary>
        /// プライベートコンストラクタ
        /// </summary>
        /// <remarks>
        /// 引数に<c>INavigation</c>が不要なためprivate。
        /// </remarks>
        private MFRestartDownloadViewModel()
        {
            return;
        }

        #endregion プライベートコンストラクタ


        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigation">ナビゲーション</param>
        public MFRestartDownloadViewModel( INavigation navigation )
        {
            //===== 共通 ===========================
            //ポップアップ中は、戻るボタンタップ時の処理無効
            EnablePopoutViewByBackTapped = false;

            this.navigation = navigation;

            //OKタップ時のコマンド
            OkButtonTappedCommand = new Xamarin.Forms.Command( OnOKButton );
            //一番下の戻るボタンタップ時のコマンド
            BackButtonTappedCommand = new Xamarin.Forms.Command( OnBackButton );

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
            // Re-arms the buttons on every appearance, for example after returning from the pushed
            // download page, since a successful OK leaves the flag false.
            canExecuteCommand = true;
            return;
        }

        /// <summary>
        /// 一番下の戻るボタンの処理を無効化
        /// </summary>
        /// <remarks>Pageクラスのメソッドを転送</remarks>
        protected override void DisabledTappedBack()
        {
            // 二重起動防止
            if ( ! canExecuteCommand )
            {
                return;
            }
            // 二重起動防止
            canExecuteCommand = false;

			// Shares the guard and Dismiss with the bottom back button.
			this.Dismiss();
            return;
        }

        #endregion 抽象メソッドの実装

        /// <summary>
        /// Navigation of the hosting page, set by the public constructor and used both to push the
        /// download page and by Dismiss.
        /// </summary>
        private INavigation navigation;
        #region プライベートメソッド

        /// <summary>
        /// async void, so callers continue before the pop completes.
        /// </summary>
        public async void Dismiss()
        {
			await this.navigation.PopAsync();
        }

        /// <summary>
        /// アラートダイアログの表示
        /// ・Wifi未接続
        /// </summary>
        private void ShowDisconnectedWifiErrorAlertDialog()
        {
            // The dialog is built and shown on the main thread.
            Device.BeginInvokeOnMainThread( () =>
            {
                // ダイアログ表示操作
                var dialog = DependencyService.Get<MFISimpleAlertDialog>();

                MFDialogParameter parameter = new MFDialogParameter();
                // タイトルをユーザーの言語に置き換え
                parameter.Title = Strings.DataManagerErrorDisconnectedWifiTitle;
                // メッセージをユーザーの言語に置き換え
                parameter.Message = Strings.DataManagerErrorDisconnectedWifiBody;
                // 唯一のボタンをユーザーの言語に置き換え(そのまま)
                parameter.PositiveButtonTitle = Strings.CommonPartsOK;
                // OKボタンを押したとき
                parameter.PositiveEvent = () =>
                {
                    // The flag is restored only when the user closes the alert with OK, so the
                    // buttons stay locked while it is open.
                    this.canExecuteCommand = true;
                };
                dialog.Show( parameter );
            }
            );
        }

        #endregion プライベートメソッド


        #region イベントハンドラ

        /// <summary>
        /// OKボタンのコマンド処理
        /// </summary>
        /// <remarks>Wi-Fi接続していなければ、エラーダイアログを表示する</remarks>
        /// <param name="sender">メッセージ送信Object</param>
        private async void OnOKButton( object sender )
        {
            // ボタン二重起動防止
            if ( ! canExecuteCommand )
            {
                return;
            }
            // ボタン二重起動防止
            canExecuteCommand = false;

            // ネットワーク種別取得
            MFConnectivityType type = DependencyService.Get<MFINetworkUtil>().Type;
            // Only Wifi passes; any other MFConnectivityType value shows the alert instead.
            if ( type == MFConnectivityType.Wifi )
            {
				// After this push the flag stays false until OnAppearing runs again.
				await this.navigation.PushAsync( new MFDownloadPage() );
            }
            else
            {
                ShowDisconnectedWifiErrorAlertDialog();
            }
        }

        /// <summary>
        /// 戻るボタンのコマンド処理
        /// </summary>
        /// <param name="sender">メッセージ送信Object</param>
        private void OnBackButton( object sender )
        {
            // Ignores taps while a previous action is still in effect.
            if ( ! canExecuteCommand )
            {
                return;
            }
            canExecuteCommand = false;

            this.Dismiss();
        }

        #endregion イベントハンドラ
    }
}
