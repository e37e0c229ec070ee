/*
 * Drives the popup shown once on-device map data removal has finished, and decides where its OK
 * button leads. Setting ToPageType derives NecessaryExit, and setting NecessaryExit rewrites the
 * displayed description, so the value given to ToPageType controls both the text and the OK
 * action. On OK, the three ApplicationExit types close the application. PopAsyncWithDeleteFrom
 * trims the stack back to the detail page, DataManagerList trims it back to the data list page,
 * and any other type just pops the popup. Each time the page appears it broadcasts a
 * data-existence change message and records the screen view.
 */
using System.Collections.Generic;
using System.Windows.Input;
using LibGoogleAnalytics;
using MapFan.Base;
using LanvaRex.Common.Message;
using MapFan.DependencyServices;
using MapFan.Pages;
using MapFan.Pages.DataManager;
using MapFan.Resources;
using Xamarin.Forms;

namespace MapFan.ViewModels.DataManager
{
    /// <summary>
    /// 地図端末内削除完了ポップアップのViewModelクラス
    /// </summary>
    internal class MFFinishedRemoveDataViewModel : MFViewModelBase
    {
        #region フィールド

        /// <summary>
        /// フィールド - 地図端末内削除完了文
        /// </summary>
        private string finishedRemoveDataDescription = "";

        /// <summary>
        /// フィールド - 強制終了/データ管理画面に戻るフラグ
        /// </summary>
        private bool necessaryExit = true;

        /// <summary>
        /// Navigation of the hosting page, used to trim and pop the stack when OK is tapped.
        /// </summary>
        private INavigation navigation;
        #endregion フィールド


        #region プロパティ

        /// <summary>
        /// プロパティ - 地図端末内削除完了文
        /// </summary>
        public string FinishedRemoveDataDescription
        {
            get { return this.finishedRemoveDataDescription; }
            set { SetProperty(ref this.finishedRemoveDataDescription, value); }
        }

        /// <summary>
        /// プロパティ - 強制終了/データ管理画面に戻るフラグ
        /// </summary>
        /// <remarks>
        /// true : 強制終了
        /// false: データ管理画面に戻る
        /// </remarks>
        public bool NecessaryExit
        {
            get { return this.necessaryExit; }
            set {

                // True puts the supplementary line after a line break, as "<completion
                // text>\n<supplementary text>"; false shows the completion text alone. The
                // description is updated before the flag itself changes.
                if (value)
                {
                    this.FinishedRemoveDataDescription = Strings.DataManagerFinishedRemoveDataDescription + "\n" + Strings.DataManagerFinishedRemoveDataDescriptionRepletion;
                }
                else
                {
                    this.FinishedRemoveDataDescription = Strings.DataManagerFinishedRemoveDataDescription;
                }
                SetProperty(ref this.necessaryExit, value);

            }
        }

        /// <summary>
        /// プロパティ - 遷移先ページタイプ
        /// </summary>
        public RemoveDataToPageType ToPageType
        {
            get { return this.toPageType; }
            set
            {
                // Writes the backing field directly, then derives NecessaryExit from it, which in
                // turn rewrites the description. The three ApplicationExit variants give true and
                // every other type gives false.
                toPageType = value;
                if (
                    ToPageType == RemoveDataToPageType.ApplicationExit ||
                    ToPageType == RemoveDataToPageType.ApplicationExitWithDeleteFrom ||
                    ToPageType == RemoveDataToPageType.ApplicationExitWithDeleteTo
                    )
                {
                    NecessaryExit = true;
                }
                else
                {
                    NecessaryExit = false;
                }
            }
        }
        /// <summary>
        /// Backing field for ToPageType; OnOkButton reads the property again at tap time, so a
        /// later change alters the OK action as well.
        /// </summary>
        private RemoveDataToPageType toPageType;

        /// <summary>
        /// プロパティ - OKタップ時のコマンド
        /// </summary>
        public ICommand OkButtonTappedCommand { get; private set; }

        #endregion プロパティ


        #region プライベートコンストラクタ

        /// <summary>
        /// プライベートコンストラクタ
        /// </summary>
        /// <remarks>
        /// 引数に<c>INavigation</c>が不要なためprivate。
        /// </remarks>
        private MFFinishedRemoveDataViewModel()
        {
            return;
        }

        #endregion プライベートコンストラクタ


        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigation">ナビゲーション</param>
        public MFFinishedRemoveDataViewModel(INavigation navigation)
        {
            this.navigation = navigation;
            //===== 共通 ===========================
            //ポップアップ中は、戻るボタンタップ時の処理無効
            this.EnablePopoutViewByBackTapped = false;

            //OKタップ時のコマンド
            OkButtonTappedCommand = new Xamarin.Forms.Command(OnOkButton);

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
            // Sends the message with its own name as the MessagingCenter key, so subscribers
            // registered under that string receive it every time this page appears.
            Xamarin.Forms.MessagingCenter.Send(
            new MFPropertyChangedMessage()
            {
                Message = MFPropertyChangedMessage.MFMessage.OnChangedDataExistStatus
            },
                             MFPropertyChangedMessage.MFMessage.OnChangedDataExistStatus.ToString());
            MFAnalytics.Instance.TrackingView(Resources.GoogleAnalytics.GAScreenDataManagerFinishedRemoveData);

        }

        #endregion 抽象メソッドの実装

        #region プライベートメソッド

        /// <summary>
        /// データ管理一覧ページまで戻る
        /// </summary>
        private void PopToDataManagerListPage()
        {
            // Pages are collected first and removed in a second loop, so the navigation stack is
            // not changed while it is being enumerated.
            List<Page> pages = new List<Page>();

            foreach (Page page in navigation.NavigationStack)
            {
                // Keeps only the detail page, the data list page and this finished popup. For
                // example [Detail, List, ConfirmRemove, Remove, Finished] becomes [Detail, List,
                // Finished], and the PopAsync below then removes Finished, leaving List on top.
                if (!(page is MFDetailPage) &&
                    !(page is MFDataManagerListPage) && 
                    !(page is MFFinishedRemoveDataPage))
                {
                    pages.Add(page);
                }
            }
            foreach (var page in pages)
            {
                navigation.RemovePage(page);
            }
            // Not awaited, so the method returns before the pop finishes.
            navigation.PopAsync();
        }

        /// <summary>
        /// 詳細ページまで戻る
        /// </summary>
        private void PopToDetailPage()
        {
            List<Page> pages = new List<Page>();

            foreach (Page page in navigation.NavigationStack)
            {
                // Same trimming as PopToDataManagerListPage, except the data list page is removed
                // too. For example [Detail, List, Remove, Finished] becomes [Detail, Finished],
                // and the pop leaves Detail on top.
                if (!(page is MFDetailPage) &&
                    !(page is MFFinishedRemoveDataPage))
                {
                    pages.Add(page);
                }
            }
            foreach (var page in pages)
            {
                navigation.RemovePage(page);
            }
            navigation.PopAsync();
        }
        #endregion プライベートメソッド


        #region イベントハンドラ

        /// <summary>
        /// OKタップ時のコマンド処理
        /// </summary>
        /// <param name="sender">メッセージ送信Object</param>
        private void OnOkButton(object sender)
        {
            // 強制終了
            if (
                ToPageType == RemoveDataToPageType.ApplicationExit ||
                ToPageType == RemoveDataToPageType.ApplicationExitWithDeleteFrom ||
                ToPageType == RemoveDataToPageType.ApplicationExitWithDeleteTo
                )
            {
                // アプリケーション終了
                DependencyService.Get<MFIMethods>().CloseApp();
            }
            else if (ToPageType == RemoveDataToPageType.PopAsyncWithDeleteFrom)
            {
                // 詳細ページまで戻る
                PopToDetailPage();
            }
            else if (ToPageType == RemoveDataToPageType.DataManagerList)
            {
                // DataManagerList returns to the data list page and, unlike the exit types, leaves
                // the application running.
                PopToDataManagerListPage();
            }
            else
            {
                // Any ToPageType not matched above, ConfirmDonwload for example, just closes the
                // popup.
                navigation.PopAsync();
            }
            return;
        }

        #endregion
    }
}
