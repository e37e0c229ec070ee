/*
 * Runs the bookmark import screen. At construction it asks a platform dependency service for
 * importable source applications and lists them. The user picks one; the view model checks that
 * adding that application's spot, route and folder counts to the stored bookmarks stays within the
 * configured limits, then shows a confirmation dialog. Confirming subscribes to the shared import
 * model's finish event and starts the import. The finish handler unsubscribes, hides the indicator
 * and dialog, replots spot markers on success and posts a result alert. Back, cancel and the
 * disabled-view back path all go through Dismiss, which closes an open dialog before it ever
 * leaves the page.
 */
using LibBizBookmark;
using LibBizHistory;
using LibGoogleAnalytics;
using LibLog;
using LibMapFanSdk;
using LibUserPreference;
using MapFan.Base;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using LanvaRex.DependencyServices.Bookmark;
using MapFan.Models.Bookmark;
using MapFan.Models.History;
using MapFan.Models.Map;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace MapFan.ViewModels.Bookmark
{
    /// <summary>
    /// ブックマークインポート画面のViewModel
    /// </summary>
    public class MFBookmarkImportViewModel : MFViewModelBase
    {
        /// <summary>INavigation変数</summary>
        private INavigation navigation;

        /// <summary>インポートするスポット数</summary>
        private int importSpotCount;

        /// <summary>インポートするルート数</summary>
        private int importRouteCount;

        /// <summary>インポートするフォルダ数</summary>
        private int importFolderCount;

        /// <summary>
        /// アプリケーションリスト
        /// </summary>
        private List<MFBookmarkImportApplicationModel> bookmarkImportApplicationList;
        /// <summary>
        /// アプリケーションリスト
        /// </summary>
        public List<MFBookmarkImportApplicationModel> BookmarkImportApplicationList
        {
            get
            {
                return bookmarkImportApplicationList;
            }
            set
            {
                SetProperty(ref bookmarkImportApplicationList, value);
            }
        }

        /// <summary>
        /// ダイアログがインポートかどうか
        /// </summary>
        private bool isImportConfirmDialogVisible;
        /// <summary>
        /// ダイアログがインポートかどうか
        /// </summary>
        public bool IsImportConfirmDialogVisible
        {
            get
            {
                return isImportConfirmDialogVisible;
            }
            set
            {
                SetProperty(ref isImportConfirmDialogVisible, value);
            }
        }

        /// <summary>
        /// 確認ダイアログのメッセージ
        /// </summary>
        private string bookmarkImportConfirmDialogDetailMessage;
        /// <summary>
        /// 確認ダイアログのメッセージ
        /// </summary>
        public string BookmarkImportConfirmDialogDetailMessage
        {
            get
            {
                return bookmarkImportConfirmDialogDetailMessage;
            }
            set
            {
                SetProperty(ref bookmarkImportConfirmDialogDetailMessage, value);
            }
        }

        /// <summary>
        /// 戻るボタン
        /// </summary>
        public ImageSource BackButtonImage
        {
            get
            {
                return MFUtility.ImagePath(
                    Images.CommonBackWhite);
            }
        }

        /// <summary>
        /// 戻るボタンClickCommand
        /// </summary>
        public ICommand BackButtonTappedCommand { get; protected set; }

        /// <summary>
        /// OKボタンクリックコマンド
        /// </summary>
        public ICommand OKButtonTappedCommand { get; protected set; }

        /// <summary>
        /// Cancelボタンクリックコマンド
        /// </summary>
        public ICommand CancelButtonTappedCommand { get; protected set; }

        /// <summary>
        /// アプリケーションリストボタンクリックコマンド
        /// </summary>
        public ICommand ApplicationListTappedCommand { get; protected set; }

        /// <summary>
        /// 確認CancelボタンクリックCommand
        /// </summary>
        public ICommand ConfirmDialogCancelClickedCommand { get; protected set; }

        /// <summary>
        /// 確認OkボタンクリックCommand
        /// </summary>
        public ICommand ConfirmDialogOkClickedCommand { get; protected set; }

        // 引数無しのコンストラクタはprivateでインスタンスの生成を禁止
        private MFBookmarkImportViewModel()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigation">ナビゲーション</param>
        public MFBookmarkImportViewModel(INavigation navigation) : this()
        {
            // Kept only for Dismiss, which pops the page with it.
            this.navigation = navigation;

            ShowIndicator = false;
            // The list must exist before CreateApplicationlist runs, because that method appends
            // with Add rather than assigning a new list.
            BookmarkImportApplicationList = new List<MFBookmarkImportApplicationModel>();
            BackButtonTappedCommand = new Command(ClickBackButton);
            OKButtonTappedCommand = new Command(ClickOkButton);
            CancelButtonTappedCommand = new Command(ClickCancelButton);
            // The generic command passes the tapped list item to TapApplicationList as its
            // parameter.
            ApplicationListTappedCommand = new Command<MFBookmarkImportApplicationModel>(TapApplicationList);
            ConfirmDialogCancelClickedCommand = new Command(ClickConfirmDialogCancel);
            ConfirmDialogOkClickedCommand = new Command(ClickConfirmDialogOk);
            // Fills the list in place through Add. The property setter is not called again, so
            // SetProperty raises no change notification for these additions.
            CreateApplicationlist();

            //ハードキー戻るは一時非表示状態にする
            EnablePopoutViewByBackTapped = false;
            // Dismiss reads this flag to decide between closing only the dialog and leaving the
            // page, so the dialog must start hidden.
            IsImportConfirmDialogVisible = false;

        }

        #region 継承メソッド

        /// <summary>
        /// 画面が表示された時に呼ばれる処理
        /// </summary>
        protected override void OnAppearing()
        {
            // Sends a screen-view hit every time the page appears, not only on first display.
            MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenBookmarkImport);
        }

        /// <summary>
        /// 戻るボタン処理(ビュー無効状態)
        /// </summary>
        protected override void DisabledTappedBack()
        {
            // Routes the disabled-view back action through Dismiss, the same as the on-screen back
            // and cancel buttons.
            Dismiss();
        }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// 戻るボタンクリック処理
        /// </summary>
        private void ClickBackButton()
        {
            Dismiss();
        }

        /// <summary>
        /// OKボタンクリック処理
        /// </summary>
        private void ClickOkButton()
        {
            //選択済みアプリケーションを取得
            string applicationName = string.Empty;
            // The first checked entry wins. TapApplicationList leaves at most one entry checked,
            // so the break only ends the scan early.
            foreach (MFBookmarkImportApplicationModel item in BookmarkImportApplicationList)
            {
                if (item.IsCheckButton)
                {
                    applicationName = item.ApplicationName;
                    break;
                }
            }

            //未選択の場合、ポップアップを表示して処理を終了
            if (string.IsNullOrEmpty(applicationName))
            {
                // Reached when no entry is checked, including when the list holds only the
                // unselectable placeholder. A short toast appears, and no indicator or limit check
                // runs.
                MFToast.Show(Strings.BookmarkImportNotSelectApplication, MFToast.LENGTH_SHORT);
                return;
            }

            // リソースから表示メッセージ[インジケータ]をセットする
            Message = Strings.BookmarkImportReadingBookmark;
            // The limit check started below has no cancellation path, so the indicator is shown
            // without its cancel button.
            IsIndicatorCancelButtonVisible = false;
            ShowIndicator = true;
            // 選択されたアプリケーション名をセットする
            MFBookmarkImportModel.Instance.ApplicationName = applicationName;

            // The three counts are read from the shared model only after the selected name has
            // been stored on it. They are also passed on to the limit check and the confirmation
            // dialog.
            int spotCount = MFBookmarkImportModel.Instance.SpotCount;
            int routeCount = MFBookmarkImportModel.Instance.RouteCount;
            int folderCount = MFBookmarkImportModel.Instance.FolderCount;
            CheckImportBookmarkMaxInsertCount(spotCount, routeCount, folderCount).ContinueWith(x =>
            {
                // This continuation runs on the caller's synchronization context (the UI thread),
                // so ShowIndicator and the dialog properties are set on the main thread; the error
                // alert is also posted with BeginInvokeOnMainThread.
                ShowIndicator = false;
                // A null result means all three categories are within their limits. Any other
                // string is the formatted message for the first category that overflowed.
                if (string.IsNullOrEmpty(x.Result))
                {
                    OpenImportConfirmDialog(spotCount, routeCount, folderCount);
                }
                else
                {
                    Device.BeginInvokeOnMainThread(() => { DisplayErrorMessage(x.Result); });
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Cancelボタンクリック処理
        /// </summary>
        private void ClickCancelButton()
        {
            Dismiss();
        }

        /// <summary>
        /// アプリケーションリストボタンタップ処理
        /// </summary>
        /// <param name="selectitem">アプリケーションリストのアイテム</param>
        private void TapApplicationList(MFBookmarkImportApplicationModel selectitem)
        {
            // The placeholder entry built when no applications are found has IsPossibleSelect
            // false, so tapping it changes nothing.
            if (!selectitem.IsPossibleSelect)
            {
                return;
            }
            foreach (MFBookmarkImportApplicationModel targetModel in BookmarkImportApplicationList)
            {
                // Entries are matched by name, so every entry with the tapped name becomes checked
                // and all the others are cleared.
                if (targetModel.ApplicationName.Equals(selectitem.ApplicationName))
                {
                    // 対象アプリを選択状態に
                    targetModel.SelectCheckButton = MFUtility.ImagePath(Images.CommonCheckActive);
                    // The check image and the flag are updated together. ClickOkButton reads only
                    // the flag, and the image is what the user sees.
                    targetModel.IsCheckButton = true;
                }
                else
                {
                    // 対象アプリを解除状態に
                    targetModel.SelectCheckButton = MFUtility.ImagePath(Images.CommonCheckPassive);
                    targetModel.IsCheckButton = false;
                }
            }
        }

        /// <summary>
        /// インポートの件数の上限判定を行います
        /// </summary>
        /// <param name="spotCount">インポートを行うスポットのブックマークの数</param>
        /// <param name="routeCount">インポートを行うルートのブックマークの数</param>
        /// <param name="folderCount">インポートを行うフォルダの数</param>
        /// <returns>件数エラーの文言、正常の場合はnull</returns>
        private async Task<string> CheckImportBookmarkMaxInsertCount(int spotCount, int routeCount, int folderCount)
        {
            // Loads the currently stored bookmarks. Only the size of each list is used below.
            List<MFBookmarkSpotItem> spotBookmark = (await MFBookmarkManager.Instance.GetSpotList()).ToList();
            List<MFBookmarkRouteItem> routeBookmark = (await MFBookmarkManager.Instance.GetRouteList()).ToList();
            List<MFBookmarkFolderItem> folderBookmark = (await MFBookmarkManager.Instance.GetFolderList()).ToList();

            //ブックマークをインポートした際に、スポット、ルート、フォルダの登録可能件数を越えているかチェック
            int spotUpperLimit = Convert.ToInt32(MFBookmarkCommon.MaxInsertCount.Spots);
            // For example, with a limit of 100, 95 stored spots and 6 to import, the total is 101
            // > 100 and an error is returned. A total of exactly 100 passes. Checks run in the
            // order spot, route, folder and stop at the first overflow, so at most one message is
            // produced.
            if ((spotBookmark.Count + spotCount) > spotUpperLimit)
            {
                // The format receives the category label, the limit and the total the import would
                // reach.
                return string.Format(Strings.BookmarkImportErrorValidateFormat, Strings.BookmarkImportSpot,
                    Convert.ToInt32(MFBookmarkCommon.MaxInsertCount.Spots), (spotBookmark.Count + spotCount));
            }
            int routeUpperLimit = Convert.ToInt32(MFBookmarkCommon.MaxInsertCount.Routes);
            if ((routeBookmark.Count + routeCount) > routeUpperLimit)
            {
                return string.Format(Strings.BookmarkImportErrorValidateFormat, Strings.BookmarkImportRoute,
                    Convert.ToInt32(MFBookmarkCommon.MaxInsertCount.Routes), (routeBookmark.Count + routeCount));
            }
            int folderUpperLimit = Convert.ToInt32(MFBookmarkCommon.MaxInsertCount.Folders);
            if ((folderBookmark.Count + folderCount) > folderUpperLimit)
            {
                return string.Format(Strings.BookmarkImportErrorValidateFormat, Strings.BookmarkImportFolder,
                    Convert.ToInt32(MFBookmarkCommon.MaxInsertCount.Folders), (folderBookmark.Count + folderCount));
            }
            // Returning null tells the continuation in ClickOkButton to open the confirmation
            // dialog.
            return null;
        }

        /// <summary>
        /// ブックマークのインポート終了
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="args">イベントパラメータ</param>
        private void FinishedBookmarkImport(object sender, BookmarkImportEventArgs args)
        {
            // Unsubscribes first so the handler runs once per import. ClickConfirmDialogOk
            // subscribes again for each new import.
            MFBookmarkImportModel.Instance.FinishedBookmarkImportEvent -= FinishedBookmarkImport;
            ShowIndicator = false;
            Message = "";
            // Closes only the dialog, not the page, so the user stays on the import screen after
            // the result alert.
            CloseImportConfirmDialog();

            bool isSuccess = false;
            // Only Success counts as success. ErrorImport and any other result code fall through
            // with isSuccess still false and produce the error message.
            switch (args.ResultCode)
            {
                case MFBookmarkImportResultCode.Success:
                    // スポットのマーカーをプロットしなおす
                    MFBookmarkSpotModel.Instance.PlotBookmarkOnMap();
                    isSuccess = true;
                    MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenBookmarkImportCompleted);

                    break;
                case MFBookmarkImportResultCode.ErrorImport:
                default:
                    break;
            }

            // Posted to the main thread so the alert is sent from the UI thread, whichever thread
            // raised the finish event.
            Device.BeginInvokeOnMainThread(() => { DisplayFinishMessage(isSuccess); });
        }

        /// <summary>
        /// ブックマークのインポート開始確認（ダイアログ表示）
        /// </summary>
        /// <param name="spotCount">ブックマークのスポット数</param>
        /// <param name="routeCount">ブックマークのルート数</param>
        /// <param name="folderCount">ブックマークのフォルダ数</param>
        private void OpenImportConfirmDialog(int spotCount, int routeCount, int folderCount)
        {
            // Builds three lines, one each for spot, route and folder counts, joined with newline
            // characters.
            BookmarkImportConfirmDialogDetailMessage =
            string.Format(Strings.BookmarkImportConfirmDialogMessageSpot, spotCount) + "\n" +
            string.Format(Strings.BookmarkImportConfirmDialogMessageRoute, routeCount) + "\n"+
            string.Format(Strings.BookmarkImportConfirmDialogMessageFolder, folderCount);
           
            IsImportConfirmDialogVisible = true;
            // These fields are set only here. BookmarkImportAnalystics reads them after the user
            // confirms.
            importSpotCount = spotCount;
            importRouteCount = routeCount;
            importFolderCount = folderCount;
        }

        /// <summary>
        /// ブックマークのインポート開始ダイアログのクローズ
        /// </summary>
        private void CloseImportConfirmDialog()
        {
            IsImportConfirmDialogVisible = false;
        }

        /// <summary>
        /// ブックマークのインポート開始ダイアログのConfirmCancelボタンクリック
        /// </summary>
        private void ClickConfirmDialogCancel()
        {
            // ブックマークのインポートを中止
            CloseImportConfirmDialog();
        }

        /// <summary>
        /// ブックマークのインポート開始ダイアログのConfirmOKボタンクリック
        /// </summary>
        private void ClickConfirmDialogOk()
        {
            // ブックマークのインポートを開始する
            Message = Strings.BookmarkImportProgress;
            ShowIndicator = true;
            // Subscribing before ExecuteBookmarkImport is called means a finish event raised
            // during that call still reaches the handler.
            MFBookmarkImportModel.Instance.FinishedBookmarkImportEvent += FinishedBookmarkImport;
            MFBookmarkImportModel.Instance.ExecuteBookmarkImport();

            // Analytics are sent when the import starts, not when it finishes, using the counts
            // stored by OpenImportConfirmDialog.
            BookmarkImportAnalystics();
        }

        /// <summary>
        /// アプリケーションリス作成
        /// </summary>
        private void CreateApplicationlist()
        {
            // Each returned string becomes one selectable entry. A null or empty result yields a
            // single placeholder entry instead.
            List<string> applicationlist = DependencyService.Get<MFIImportBookmark>().GetMFAApplication();

            if (applicationlist != null && applicationlist.Count > 0)
            {
                // インストールしたアプリケーションを一覧に表示する
                foreach (string application in applicationlist)
                {
                    MFBookmarkImportApplicationModel appData = new MFBookmarkImportApplicationModel()
                    {
                        ApplicationName = application,
                        SelectCheckButton = MFUtility.ImagePath(Images.CommonCheckPassive),
                        IsCheckButton = false
                    };
                    BookmarkImportApplicationList.Add(appData);
                }
            }
            else
            {
                // The placeholder's name is message text, it has no check image, and it cannot be
                // selected. The OK button therefore stays on the toast path.
                MFBookmarkImportApplicationModel appData = new MFBookmarkImportApplicationModel()
                {
                    ApplicationName = Strings.BookmarkImportNoApplication,
                    IsCheckButton = false,
                    IsPossibleSelect = false
                };
                BookmarkImportApplicationList.Add(appData);
            }

        }

        #endregion

        /// <summary>
        /// 画面を閉じる処理
        /// </summary>
        private async void Dismiss()
        {
            // 開始ダイアログが開いている場合は、ダイアログのみを閉じる
            if (IsImportConfirmDialogVisible)
            {
                // With the dialog open, back or cancel only closes the dialog, and the page
                // remains.
                CloseImportConfirmDialog();
            }
            else
            {
                // ブックマークインポート情報の初期化
                MFBookmarkImportModel.Instance.ApplicationName = string.Empty;
                // Before the page is popped, the shared model's selected name is cleared and
                // Dispose is called on it.
                MFBookmarkImportModel.Instance.Dispose();

                // This is the only place the view model leaves the page.
                await navigation.PopAsync();
            }
        }

        /// <summary>
        /// エラーダイアログ表示
        /// </summary>
        /// <param name="message">詳細メッセージ</param>
        private void DisplayErrorMessage(string message)
        {
            // The alert is not shown here. It is sent through MessagingCenter under the
            // DisplayAlert message name, and the code subscribed to that key displays it.
            MFDisplayAlertParameter param = new MFDisplayAlertParameter()
            {
                Title = Strings.BookmarkImportConfirmDialogErrorTitle,
                Message = message,
                Cancel = Strings.CommonPartsOK
            };
            // Both this method and DisplayFinishMessage send the same message kind, differing only
            // in title and text.
            MessagingCenter.Send(new MFShowCommonViewMessage()
            {
                Message = MFShowCommonViewMessage.MFMessage.DisplayAlert,
                Parameter = param
            }, MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString());
        }

        /// <summary>
        /// ブックマークインポート完了ダイアログ表示
        /// </summary>
        /// <param name="result">Resultコード</param>
        private void DisplayFinishMessage(bool result)
        {
            string title;
            string message;
            // True only when FinishedBookmarkImport received the Success result code. Every other
            // outcome takes the error branch.
            if (result)
            {
                // 完了時
                title = Strings.BookmarkImportTitle;
                message = Strings.BookmarkImportSuccess;
            }
            else
            {
                // エラー時
                title = Strings.BookmarkImportConfirmDialogErrorTitle;
                message = Strings.BookmarkImportErrorProgress;
            }

            // Both branches use the common OK label as the single dismiss button.
            MFDisplayAlertParameter param = new MFDisplayAlertParameter()
            {
                Title = title,
                Message = message,
                Cancel = Strings.CommonPartsOK
            };
            MessagingCenter.Send(new MFShowCommonViewMessage()
            {
                Message = MFShowCommonViewMessage.MFMessage.DisplayAlert,
                Parameter = param
            }, MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString());
        }

        /// <summary>
        /// ブックマークインポート時の解析情報
        /// </summary>
        private void BookmarkImportAnalystics()
        {
            // スポット数
            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryBookmarkImport,
                GoogleAnalytics.GAActionBookmarkSpotCount,
                MFUtility.GetRangeStringFromBookmarkCount(importSpotCount), 0);
            // ルート数
            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryBookmarkImport,
                GoogleAnalytics.GAActionBookmarkRouteCount,
                MFUtility.GetRangeStringFromBookmarkCount(importRouteCount), 0);
            // フォルダ数
            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryBookmarkImport,
                GoogleAnalytics.GAActionBookmarkFolderCount,
                MFUtility.GetRangeStringFromBookmarkCount(importFolderCount), 0);
        }
    }
}
