/*
 * Drives a modal search screen that switches between an all-search top list, a nearby top list,
 * free-word result tabs, a genre sub-list and nearby genre results, all shown through one bindable
 * DataSource that the page's list view displays. Setting CurrentScreenType to AllTop or AroundTop
 * rebuilds the matching top list, while the other screen types are entered by building DataSource
 * first and then setting the type. Free-word searches first ask which categories hit, lay out up
 * to five result tabs, then fill or page the list from results held in MFSearchAllModel; nearby
 * searches go through MFSearchAroundModel instead. Tapping a result either sends a point back to
 * route point setting through MessagingCenter or closes the modal and asks the map to plot it.
 * CanExecuteCommand is cleared before each navigation to block repeated taps and set again in
 * OnAppearing or when a flow is cancelled.
 */
using LibBizHistory;
using LibBizSearchOnline;
using LibGoogleAnalytics;
using LibLog;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using MapFan.DependencyServices;
using MapFan.Models.Billing;
using MapFan.Models.History;
using MapFan.Models.Interface;
using MapFan.Models.RouteGuide;
using MapFan.Models.RouteSearch;
using MapFan.Models.Search;
using MapFan.Models.SpotInfo;
using MapFan.Pages.Billing;
using MapFan.Pages.Search;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.ViewModels;
using MapFan.Views.CustomRenderers;
using MapFan.ViewModels.Search;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using LanvaRex.Models.Billing;
using LanvaRex.ViewModels.Search;

namespace MapFan.ViewModels.Search
{
    /// <summary>
    /// 地図ふぁん用の検索画面ビューモデル実装部
    /// </summary>
    public class MFSearchMainViewModel : MFSearchViewModelBase
    {
        #region フィールド


        /// <summary>
        /// キーワードクリアボタンの表示状態
        /// </summary>
        private bool isKeywordClearButtonVisible;

        /// <summary>
        /// 検索範囲指定ボタンモデル
        /// </summary>
        private List<MFSearchRangeSelectionButtonModel> searchRangeSelectionButtonModels;

        /// <summary>
        /// 検索結果選択ボタンの表示状態
        /// </summary>
        private bool isSearchResultSelectionButtonVisible;

        /// <summary>
        /// 検索結果選択ボタンモデル
        /// </summary>
        private List<MFSearchResultSelectionButtonModel> searchResultSelectionButtonModels;

        /// <summary>
        /// 一覧のデータソース
        /// </summary>
        private List<object> dataSource;

        /// <summary>
        /// 現在の画面種別
        /// </summary>
        private MFSearchMainScreenType currentScreenType = MFSearchMainScreenType.Max;

        /// <summary>
        /// キーワード
        /// </summary>
        private string keyWord = string.Empty;

        /// <summary>
        /// キーワードクリアボタンの画像
        /// </summary>
        private ImageSource keywordClearButtonImage = MFUtility.Image(Images.CommonClear);

        /// <summary>
        /// グループリスト利用有無
        /// </summary>
        private bool isGroupingEnabled = true;


        #endregion


        #region プロパティ


        /// <summary>
        /// 現在の画面種別
        /// </summary>
        public MFSearchMainScreenType CurrentScreenType
        {
            get
            {
                return currentScreenType;
            }
            set
            {
                // The rebuild below runs only when the type really changes, so assigning AllTop
                // while already on AllTop neither clears nor reloads the list. The field starts at
                // Max, so the first assignment of AllTop or AroundTop always passes this check and
                // builds its list.
                if (currentScreenType != value)
                {
                    currentScreenType = value;
                    // Only the two top screens are built here. FreeWordResult, Genre and
                    // GenreResult are only recorded, because their callers fill DataSource before
                    // assigning the type, and clearing the list here would throw that work away.
                    switch (value)
                    {
                        case MFSearchMainScreenType.AllTop:
                            //一覧を消去して全てトップ画面を表示
                            DataSource = null;
                            // DataSource was set to null just before this call, so the list view
                            // empties before the rebuild. For AllTop the rebuild awaits the
                            // history read, so the list stays empty until that read completes and
                            // the new list is assigned.
                            ShowSearchAllTopScreen();
                            break;
                        case MFSearchMainScreenType.AroundTop:
                            //一覧を消去して周辺トップ画面を表示
                            DataSource = null;
                            ShowSearchAroundTopScreen();
                            break;
                    }
                }

                //画面表示のGA計測
                if (MFSearchMainScreenType.AllTop == currentScreenType)
                {
                    // Screen-view tracking sits outside the change check. It therefore fires on
                    // every assignment, including a repeated assignment of the same top screen,
                    // and it is skipped for the result and genre screens.
                    MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenSearchAll);
                }
                else if (MFSearchMainScreenType.AroundTop == currentScreenType)
                {
                    MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenSearchAround);
                }
            }
        }


        /// <summary>
        /// キーワード
        /// </summary>
        public string KeyWord
        {
            get
            {
                return keyWord;
            }
            set
            {
                // SetProperty stores the text and notifies the binding. The clear button's
                // visibility is then derived from the new text: null or an empty string hides it,
                // and any character shows it, so clearing the keyword from code also hides the
                // button.
                this.SetProperty<string>(ref keyWord, value, "KeyWord");

                //キーワードが入っていたらクリアボタンを表示
                if (!string.IsNullOrEmpty(value))
                {
                    IsKeywordClearButtonVisible = true;
                }
                else
                {
                    IsKeywordClearButtonVisible = false;
                }
            }
        }


        /// <summary>
        /// キーワードクリアボタンの画像
        /// </summary>
        public ImageSource KeywordClearButtonImage
        {
            get
            {
                return keywordClearButtonImage;
            }
            set
            {
                this.SetProperty<ImageSource>(ref keywordClearButtonImage, value, "KeywordClearButtonImage");
            }
        }


        /// <summary>
        /// キーワードクリアボタンの表示状態
        /// </summary>
        public bool IsKeywordClearButtonVisible
        {
            get
            {
                return isKeywordClearButtonVisible;
            }
            set
            {
                this.SetProperty<bool>(ref isKeywordClearButtonVisible, value, "IsKeywordClearButtonVisible");
            }
        }


        /// <summary>
        /// 検索範囲指定ボタンモデル
        /// </summary>
        public List<MFSearchRangeSelectionButtonModel> SearchRangeSelectionButtonModels
        {
            get
            {
                return searchRangeSelectionButtonModels;
            }
            set
            {
                this.SetProperty<List<MFSearchRangeSelectionButtonModel>>(ref searchRangeSelectionButtonModels, value, "SearchRangeSelectionButtonModels");
            }
        }


        /// <summary>
        /// 検索結果選択ボタンの表示状態
        /// </summary>
        public bool IsSearchResultSelectionButtonVisible
        {
            get
            {
                return isSearchResultSelectionButtonVisible;
            }
            set
            {
                this.SetProperty<bool>(ref isSearchResultSelectionButtonVisible, value, "IsSearchResultSelectionButtonVisible");
            }
        }


        /// <summary>
        /// 検索結果選択ボタンモデル
        /// </summary>
        public List<MFSearchResultSelectionButtonModel> SearchResultSelectionButtonModels
        {
            get
            {
                return searchResultSelectionButtonModels;
            }
            set
            {
                this.SetProperty<List<MFSearchResultSelectionButtonModel>>(ref searchResultSelectionButtonModels, value, "SearchResultSelectionButtonModels");
            }
        }


        /// <summary>
        /// グループリスト利用有無
        /// </summary>
        public bool IsGroupingEnabled
        {
            get
            {
                return isGroupingEnabled;
            }
            set
            {
                this.SetProperty<bool>(ref isGroupingEnabled, value, "IsGroupingEnabled");
            }
        }


        /// <summary>
        /// 一覧
        /// </summary>
        public MFSearchListView ListView { get; set; }


        /// <summary>
        /// 検索入力欄
        /// </summary>
        public MFSearchEntry Entry { get; set; }


        /// <summary>
        /// 一覧のデータソース
        /// </summary>
        public List<object> DataSource
        {
            get
            {
                return dataSource;
            }
            set
            {
                // Assigning a list here replaces what the list view shows. Every builder in this
                // class assigns a newly created list instead of editing the current one, so paging
                // more results in also goes through this setter and its notification.
                this.SetProperty<List<object>>(ref dataSource, value, "DataSource");
            }
        }


        /// <summary>
        /// コマンド実行可否
        /// </summary>
        public bool CanExecuteCommand
        {
            get
            {
                return canExecuteCommand;
            }
            set
            {
                // The flag is mirrored into Entry, so Entry must be assigned before the first
                // write to this property. OnAppearing, the navigation helpers, the contact flow
                // and the brand-list flows all write it.
                canExecuteCommand = value;
                Entry.CanExecuteCommand = value;
            }
        }


        /// <summary>
        /// 文字列入力完了コマンド
        /// </summary>
        public ICommand OnInputCompletedCommand { get; private set; }


        /// <summary>
        /// 連絡先管理
        /// </summary>
        private MFISearchContact SearchContact { get; set; }


        #endregion


        #region コンストラクタ・デストラクタ


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigation">ナビゲーション</param>
        public MFSearchMainViewModel(INavigation navigation) : base(navigation)
        {
            //初期化
            Initialize();

            //連絡先管理の取得
            SearchContact = DependencyService.Get<MFISearchContact>();

            //コマンド生成
            OnInputCompletedCommand = new Command(OnInputCompletedAction);
            // Initialize has already run, so the button model lists exist before any command can
            // fire. The back, clear, range and result tab buttons all share this one command, and
            // the MFSearchButtonType parameter chooses the action.
            OnButtonClickCommand = new Command<MFSearchButtonType>(OnButtonClickAction);
            // Only the list tap command is tied to CanExecute, which returns CanExecuteCommand.
            // The button command checks IsShowDialogIndicator inside its handler instead, and the
            // input-completed command has no guard.
            ItemTappedCommand = new Command<object>(ItemTappedAction, CanExecute);

            //メッセージング登録
            UnsubscribeFromMessages();
            // Unsubscribing first removes any earlier registration of this instance under the same
            // four message names, so subscribing again does not add duplicate handlers.
            SubscribeToMessages();
        }


        /// <summary>
        /// デストラクタ
        /// </summary>
        ~MFSearchMainViewModel()
        {
            //メッセージング解除
            UnsubscribeFromMessages();
        }


        #endregion


        #region コントロール処理


        /// <summary>
        /// ヘッダー>戻るボタンクリック
        /// </summary>
        public async void OnBackButtonClickAction()
        {
            //インジケータ表示中は無効
            if (IsShowDialogIndicator)
            {
                // While the dialog indicator is shown, back is ignored, so the screen type cannot
                // change underneath a pending search or status update.
                return;
            }

            // Back moves one level up. Both top screens close the modal, free-word results return
            // to AllTop, the genre sub-list returns to AroundTop, and genre results depend on how
            // the search screen was opened. Returning to a top screen goes through the
            // CurrentScreenType setter, which rebuilds that top list.
            switch (CurrentScreenType)
            {
                case MFSearchMainScreenType.AllTop:
                case MFSearchMainScreenType.AroundTop:
                    //ホーム画面へ戻る
                    this.CanExecuteCommand = false;
                    // Commands are disabled before the modal is closed, so a tap during the pop is
                    // ignored.
                    await this.PopModalAsync();
                    break;
                case MFSearchMainScreenType.FreeWordResult:
                    //全てトップ画面へ戻る
                    CurrentScreenType = MFSearchMainScreenType.AllTop;
                    break;
                case MFSearchMainScreenType.Genre:
                    //周辺トップ画面へ戻る
                    CurrentScreenType = MFSearchMainScreenType.AroundTop;
                    break;
                case MFSearchMainScreenType.GenreResult:
                    // A genre result reached through a result-list display request closes the
                    // modal instead of returning to AroundTop. Any other source returns to
                    // AroundTop, which rebuilds the nearby top list.
                    switch (MFSearchManagerModel.Instance.TransitionSourceInfo.DisplayRequestedScreenType)
                    {
                        case MFSearchManagerModel.MFDisplayRequestedScreenType.ResultList:
                            //ホーム画面へ戻る
                            await this.PopModalAsync();
                            break;
                        default:
                            //周辺トップ画面へ戻る
                            CurrentScreenType = MFSearchMainScreenType.AroundTop;
                            break;
                    }
                    break;
            }

        }


        /// <summary>
        /// 検索処理結果画面へ遷移する
        /// </summary>
        public void ShowSearchGenreResultScreen()
        {
            //検索バーのクリアボタンを表示
            this.IsSearchResultClearButtonOnSearchBarVisible = true;

            //データソースを作成
            CreateSearchGenreResultDataSource();

            //周辺情報結果画面
            CurrentScreenType = MFSearchMainScreenType.GenreResult;
        }


        /// <summary>
        /// 画面表示後の処理
        /// </summary>
        protected override void OnAppearing()
        {
            // Runs each time the page becomes visible, including on return from a page pushed by
            // this view model, so commands disabled before that navigation are enabled again here.
            this.CanExecuteCommand = true;
            // The top lists are rebuilt on every appearance, so the history summary is read again
            // and the along-route check reflects the current setting. Result and genre screens
            // keep their current list.
            switch (CurrentScreenType)
            {
                case MFSearchMainScreenType.AllTop:
                    CreateSearchAllTopDataSource();
                    break;
                case MFSearchMainScreenType.AroundTop:
                    CreateSearchAroundTopDataSource();
                    break;
            }
        }


        /// <summary>
        /// 画面非表示後の処理
        /// </summary>
        protected override void OnDisappearing()
        {
            //画面が非表示になったら、キーボードを非表示にする
            this.Entry.Unfocus();
        }


        /// <summary>
        /// 初期化処理を行う
        /// </summary>
        private void Initialize()
        {

            //画像設定
            this.BackButtonImage = MFUtility.Image(Images.CommonBackGray);
            this.SearchResultClearButtonImage = MFUtility.Image(Images.SearchBarClear);

            //検索範囲指定ボタン生成
            this.SearchRangeSelectionButtonModels = new List<MFSearchRangeSelectionButtonModel>();
            // The order matters: index 0 is the "all" range button and index 1 is the "around"
            // range button. ActivatingSearchRangeSelectionButton addresses them only by these
            // positions.
            this.SearchRangeSelectionButtonModels.Add(new MFSearchRangeSelectionButtonModel()
            {
                Type = MFSearchButtonType.SearchAll
            });
            this.SearchRangeSelectionButtonModels.Add(new MFSearchRangeSelectionButtonModel()
            {
                Type = MFSearchButtonType.SearchAround
            });

            //検索結果選択ボタンモデル生成
            this.SearchResultSelectionButtonModels = new List<MFSearchResultSelectionButtonModel>();
            // Five empty result tab slots are created, one per free-word category: station, spot,
            // address, telephone and zip code. ShowSearchFreeWordResultScreen fills them in hit
            // order, and its reset loop expects indexes 0 to 4 to exist.
            this.SearchResultSelectionButtonModels.Add(new MFSearchResultSelectionButtonModel());
            this.SearchResultSelectionButtonModels.Add(new MFSearchResultSelectionButtonModel());
            this.SearchResultSelectionButtonModels.Add(new MFSearchResultSelectionButtonModel());
            this.SearchResultSelectionButtonModels.Add(new MFSearchResultSelectionButtonModel());
            this.SearchResultSelectionButtonModels.Add(new MFSearchResultSelectionButtonModel());
        }


        //========================================================================================


        #region 全てトップ画面


        /// <summary>
        /// 全てトップ画面を表示する
        /// </summary>
        private void ShowSearchAllTopScreen()
        {
            //検索バーのクリアボタンを非表示
            this.IsSearchResultClearButtonOnSearchBarVisible = false;

            //検索範囲選択ボタンの状態を活性化にする
            ActivatingSearchRangeSelectionButton(MFSearchButtonType.SearchAll);

            //検索結果選択ボタンを非表示
            this.IsSearchResultSelectionButtonVisible = false;

            //データソースを作成
            CreateSearchAllTopDataSource();
        }
        #endregion


        #region 周辺トップ画面


        /// <summary>
        /// 周辺トップ画面を表示する
        /// </summary>
        private void ShowSearchAroundTopScreen()
        {
            //検索バーのクリアボタンを非表示
            this.IsSearchResultClearButtonOnSearchBarVisible = false;

            //検索範囲選択ボタンの状態を活性化にする
            ActivatingSearchRangeSelectionButton(MFSearchButtonType.SearchAround);

            //検索結果選択ボタンを非表示
            this.IsSearchResultSelectionButtonVisible = false;

            //データソースを作成
            CreateSearchAroundTopDataSource();
        }
        #endregion


        #region フリーワード検索結果画面


        /// <summary>
        /// フリーワード検索結果画面を表示する
        /// </summary>
        private void ShowSearchFreeWordResultScreen()
        {
            //検索結果選択ボタンを活性化にする
            int selectionButtonIndex = 0;

            //検索対象がヒットしたかどうかの結果が取れたら
            if (MFSearchAllModel.Instance.SearchHitResult[MFSearchFreeWordType.Station])
            {
                //検索結果選択ボタン設定
                this.SearchResultSelectionButtonModels[selectionButtonIndex].Type = MFSearchButtonType.Station;
                // Visible tabs are packed from slot 0 in the fixed order station, spot, address,
                // telephone, zip code, and categories without a hit are skipped. For example, with
                // only spot and address hits, slot 0 becomes Spot, slot 1 becomes Address, and
                // selectionButtonIndex ends at 2.
                this.SearchResultSelectionButtonModels[selectionButtonIndex].Title = Strings.SearchPartsResultStation;
                this.SearchResultSelectionButtonModels[selectionButtonIndex].IsVisible = true;
                this.SearchResultSelectionButtonModels[selectionButtonIndex].IsSelected = false;
                // The index advances only for a category that hit, which keeps the shown tabs
                // contiguous with no gap between them.
                selectionButtonIndex++;
            }

            //検索対象がヒットしたかどうかの結果が取れたら
            if (MFSearchAllModel.Instance.SearchHitResult[MFSearchFreeWordType.Spot])
            {
                //検索結果選択ボタン設定
                this.SearchResultSelectionButtonModels[selectionButtonIndex].Type = MFSearchButtonType.Spot;
                this.SearchResultSelectionButtonModels[selectionButtonIndex].Title = Strings.SearchPartsResultSpot;
                this.SearchResultSelectionButtonModels[selectionButtonIndex].IsVisible = true;
                this.SearchResultSelectionButtonModels[selectionButtonIndex].IsSelected = false;
                selectionButtonIndex++;
            }

            //検索対象がヒットしたかどうかの結果が取れたら
            if (MFSearchAllModel.Instance.SearchHitResult[MFSearchFreeWordType.Address])
            {
                //検索結果選択ボタン設定
                this.SearchResultSelectionButtonModels[selectionButtonIndex].Type = MFSearchButtonType.Address;
                // Each block also resets IsSelected, because the slot objects are reused across
                // searches and an earlier search may have left a different slot selected.
                this.SearchResultSelectionButtonModels[selectionButtonIndex].Title = Strings.SearchPartsResultAddress;
                this.SearchResultSelectionButtonModels[selectionButtonIndex].IsVisible = true;
                this.SearchResultSelectionButtonModels[selectionButtonIndex].IsSelected = false;
                selectionButtonIndex++;
            }

            //検索対象がヒットしたかどうかの結果が取れたら
            if (MFSearchAllModel.Instance.SearchHitResult[MFSearchFreeWordType.TelNumber])
            {
                //検索結果選択ボタン設定
                this.SearchResultSelectionButtonModels[selectionButtonIndex].Type = MFSearchButtonType.Tel;
                this.SearchResultSelectionButtonModels[selectionButtonIndex].Title = Strings.SearchPartsResultTelephoneNumber;
                this.SearchResultSelectionButtonModels[selectionButtonIndex].IsVisible = true;
                this.SearchResultSelectionButtonModels[selectionButtonIndex].IsSelected = false;
                selectionButtonIndex++;
            }

            //検索対象がヒットしたかどうかの結果が取れたら
            if (MFSearchAllModel.Instance.SearchHitResult[MFSearchFreeWordType.ZipCode])
            {
                //検索結果選択ボタン設定
                this.SearchResultSelectionButtonModels[selectionButtonIndex].Type = MFSearchButtonType.ZipCode;
                this.SearchResultSelectionButtonModels[selectionButtonIndex].Title = Strings.SearchPartsResultZipCode;
                this.SearchResultSelectionButtonModels[selectionButtonIndex].IsVisible = true;
                this.SearchResultSelectionButtonModels[selectionButtonIndex].IsSelected = false;
                selectionButtonIndex++;
            }
            // The remaining slots are hidden and deselected. Continuing the example, slots 2, 3
            // and 4 are hidden. When all five categories hit, the index is already 5 and the loop
            // does not run.
            while (selectionButtonIndex <= 4)
            {
                //検索結果選択ボタン設定初期化
                this.SearchResultSelectionButtonModels[selectionButtonIndex].IsSelected = false;
                this.SearchResultSelectionButtonModels[selectionButtonIndex].IsVisible = false;
                selectionButtonIndex++;
            }
            // Slot 0 is marked selected before any list is built, so
            // CreateSearchFreeWordResultDataSource treats the first shown category as the current
            // tab and appends to a fresh list instead of clearing another tab.
            this.SearchResultSelectionButtonModels[0].IsSelected = true;
            this.IsSearchResultSelectionButtonVisible = true;

            //一覧を消去
            this.DataSource = null;
            // DataSource is cleared and grouping is turned off, so the per-category builder starts
            // a fresh flat list and scrolls to its top instead of appending to the previous
            // screen's rows.
            this.IsGroupingEnabled = false;

            //フリーワード検索結果画面へ遷移する
            OnSearchResultSelectionButtonClickAction(this.SearchResultSelectionButtonModels[0].Type);
            // OnSearchResultSelectionButtonClickAction either builds the list from results already
            // held or starts a search for that category. The screen type is set afterwards, and
            // because the setter does not rebuild FreeWordResult, the list built here is kept.
            CurrentScreenType = MFSearchMainScreenType.FreeWordResult;
        }



        /// <summary>
        /// フリーワード検索結果画面を破棄する
        /// </summary>
        private void ClearSearchFreeWordResultScreen()
        {
            //検索結果選択ボタンを非表示
            this.IsSearchResultSelectionButtonVisible = false;

            //一覧を消去
            this.DataSource = null;
        }

        #endregion


        #region ジャンル一覧画面


        /// <summary>
        /// ジャンル一覧画面へ遷移する
        /// </summary>
        /// <param name="item">選択モデル</param>
        private void ShowGenreListScreen(MFSearchListItemBaseModel item)
        {
            //選択されたジャンルの次のブランチのデータソースを作成
            CreateSecondGenreDataSource(item);

            //ジャンル一覧画面へ遷移
            CurrentScreenType = MFSearchMainScreenType.Genre;
        }


        /// <summary>
        /// ジャンル検索結果画面を破棄する
        /// </summary>
        private void ClearSearchGenreResultScreen()
        {
            //検索バーのクリアボタンを非表示
            this.IsSearchResultClearButtonOnSearchBarVisible = false;

            //一覧を消去
            this.DataSource = null;
        }


        #endregion


        /// <summary>
        /// 検索範囲指定ボタンの状態を活性化にする
        /// </summary>
        /// <param name="activeButtonType">活性化するボタンのタイプ</param>
        private void ActivatingSearchRangeSelectionButton(MFSearchButtonType activeButtonType)
        {
            // Exactly one range button is drawn active. The chosen button gets the application
            // colour, white text and its active icon, and the other gets a white background, grey
            // text and its passive icon. Any other button type leaves both buttons unchanged.
            switch (activeButtonType)
            {
                case MFSearchButtonType.SearchAll:
                    this.SearchRangeSelectionButtonModels[0].BackgroundColor = Color.FromHex(Colors.CommonUiApplicationFF);
                    this.SearchRangeSelectionButtonModels[0].TextColor = Color.FromHex(Colors.CommonFontWhiteFF);
                    this.SearchRangeSelectionButtonModels[0].Image = MFUtility.Image(Images.SearchAllActive);
                    this.SearchRangeSelectionButtonModels[1].BackgroundColor = Color.FromHex(Colors.CommonPartsWhiteFF);
                    this.SearchRangeSelectionButtonModels[1].TextColor = Color.FromHex(Colors.CommonFontGrayFF);
                    this.SearchRangeSelectionButtonModels[1].Image = MFUtility.Image(Images.SearchAroundPassive);
                    break;
                case MFSearchButtonType.SearchAround:
                    this.SearchRangeSelectionButtonModels[1].BackgroundColor = Color.FromHex(Colors.CommonUiApplicationFF);
                    this.SearchRangeSelectionButtonModels[1].TextColor = Color.FromHex(Colors.CommonFontWhiteFF);
                    this.SearchRangeSelectionButtonModels[1].Image = MFUtility.Image(Images.SearchAroundActive);
                    this.SearchRangeSelectionButtonModels[0].BackgroundColor = Color.FromHex(Colors.CommonPartsWhiteFF);
                    this.SearchRangeSelectionButtonModels[0].TextColor = Color.FromHex(Colors.CommonFontGrayFF);
                    this.SearchRangeSelectionButtonModels[0].Image = MFUtility.Image(Images.SearchAllPassive);
                    break;
            }
        }


        /// <summary>
        /// 経路上での検索の切り替えを行う
        /// </summary>
        /// <param name="item">経路上での検索の切り替え行のモデル</param>
        private void TogglingSearchAlongRoute(MFSearchListItemBaseModel item)
        {
            // The flag lives on the shared MFSearchManagerModel, so it outlives this list. The
            // check image is changed on the tapped row model itself, and
            // CreateSearchAroundTopDataSource reads the same flag to pick the image when the list
            // is rebuilt.
            if (MFSearchManagerModel.Instance.IsSearchAlongRoute == true)
            {
                //経路上での検索を解除し、チェックを外す
                MFSearchManagerModel.Instance.IsSearchAlongRoute = false;
                item.Accessory = MFUtility.Image(Images.CommonCheckPassive);

            }
            else
            {
                //経路上での検索を設定し、チェックをつける
                MFSearchManagerModel.Instance.IsSearchAlongRoute = true;
                item.Accessory = MFUtility.Image(Images.CommonCheckActive);
            }
        }


        /// <summary>
        /// 一覧の先頭までスクロールする
        /// </summary>
        private async void ScrollToListTop()
        {

            //一覧のitemsourceがnullでない場合
            if (null != DataSource)
            {
                // The scheduler is captured from the calling thread, so the continuation below
                // runs on that thread's synchronization context. This method therefore has to be
                // called from the UI thread.
                var scheduler = TaskScheduler.FromCurrentSynchronizationContext();
                // An empty task is started only so that the scroll runs as a continuation after
                // the current call returns, which gives the list view a chance to take the newly
                // assigned items first. The builders do not await this method.
                await Task.Factory.StartNew(() =>
                {
                }).ContinueWith(t =>
                {
                    //一覧のitemsourceがnullでない場合
                    if (null != DataSource)
                    {
                        // DataSource is checked again because a screen change may have set it to
                        // null before the continuation runs. Grouped lists hold
                        // MFSearchGroupListModel entries, so the target is the first row of the
                        // first group, passed together with that group.
                        if (DataSource[0] is MFSearchGroupListModel)
                        {
                            MFSearchGroupListModel groupItem = DataSource[0] as MFSearchGroupListModel;
                            // Android calls the custom list view's Scroll with 0. Other platforms
                            // use ScrollTo on the first item at the start position with no
                            // animation.
                            if (Device.OS == TargetPlatform.Android)
                            {
                                this.ListView.Scroll(0);
                            }
                            else
                            {
                                this.ListView.ScrollTo(groupItem[0], groupItem, ScrollToPosition.Start, false);
                            }
                        }
                        else
                        {
                            // Flat lists scroll to their first element, which can be a header row
                            // such as the "all of" genre row or an ordinary result row.
                            var item = DataSource[0];
                            if (Device.OS == TargetPlatform.Android)
                            {
                                this.ListView.Scroll(0);
                            }
                            else
                            {
                                this.ListView.ScrollTo(item, ScrollToPosition.Start, false);
                            }
                        }
                    }
                }, scheduler);
            }
        }


        /// <summary>
        /// ジャンル名を取得する
        /// </summary>
        /// <param name="genreCode">ジャンルコード</param>
        /// <returns>ジャンル名</returns>
        private string GetGenreName(string genreCode)
        {
            //初期化
            string result = string.Empty;

            //パラメータもチェック
            if (string.IsNullOrEmpty(genreCode))
            {
                //空チェック
                result = Strings.SearchPartsAllGenre;
            }
            else
            {
                int code = 0;

                // A numeric code is looked up in the genre table. A non-numeric value is shown
                // unchanged, so a text code "abc" yields "abc". A null or empty code was already
                // mapped to the all-genre label above.
                if (int.TryParse(genreCode, out code))
                {
                    // When the lookup finds nothing, the result stays the empty string.
                    // SearchGenre then appends nothing to its analytics label, and the map helpers
                    // pass an empty search word.
                    LibBizSearchOnlineInfo.MFGenreInfo value = MFSearchOnlineInfoModel.Instance.GetGenreInfo(code);
                    if (null != value)
                {
                        //ジャンル名を取得する
                        result = value.name;
                    }
                }
                else
                {
                    //周辺検索の場合はそのまま表示する
                    result = genreCode;
                }
            }

            return result;
        }


        //========================================================================================


        #region 全てトップ画面


        /// <summary>
        /// 全てトップのデータソースを作成する
        /// </summary>
        private async void CreateSearchAllTopDataSource()
        {

            //一覧を生成
            List<object> dataSource = new List<object>();

            //履歴件数分、リストに追加する
            MFSearchGroupListModel group = new MFSearchGroupListModel();
            // This method is async void, so its caller continues before history has been read.
            // When the call comes from the CurrentScreenType setter, DataSource has already been
            // cleared, so the list stays empty until this await completes and the assignment below
            // replaces it.
            IEnumerable<MFHistorySpotItem> summaryList = await MFHistoryModel.Instance.GetSummaryList();
            // Each summary history entry becomes a row whose UniqueId is the history Id.
            // MoveToMapWithSpot for history rows later passes that Id to GetSpotItem to fetch the
            // full record.
            foreach (MFHistorySpotItem item in summaryList)
            {
                MFSearchListItemHistoryListModel resultItem = new MFSearchListItemHistoryListModel();
                resultItem.UniqueId = item.Id;
                resultItem.Title = item.Name;

                //名称が取れなかったら住所を設定
                if (string.IsNullOrEmpty(resultItem.Title))
                {
                    // An entry without a name falls back to its address, so a nameless entry still
                    // gets a readable title. That title is also used later as the map search word.
                    resultItem.Title = item.Address;
                }
                group.Add(resultItem);
            }
            // The "all history" link row is always appended after the entries, so the first group
            // exists and has one row even when the history is empty.
            group.Add(new MFSearchListItemBaseModel()
            {
                TappedAction = MFSearchListItemTappedAction.MoveToHistoryListScreen,
                Title = Strings.SearchPartsAllHistoryList,
                TitleColor = Color.FromHex(Colors.CommonFontGrayFF)
            });
            dataSource.Add(group);

            //地域から探すと連絡先検索を追加
            group = new MFSearchGroupListModel();
            // The second group holds the region and contact entry points. Their TappedAction
            // values are what ItemTappedAction switches on to choose the next screen.
            group.Add(new MFSearchListItemBaseModel()
            {
                TappedAction = MFSearchListItemTappedAction.MoveToRegionListScreen,
                Icon = MFUtility.Image(Images.SearchAddressList),
                Title = Strings.SearchFunctionSearchAddressTree 
            });

            group.Add(new MFSearchListItemBaseModel()
            {
                TappedAction = MFSearchListItemTappedAction.MoveToContactListScreen,
                Icon = MFUtility.Image(Images.SearchContact), 
                Title = Strings.SearchFunctionSearchWithContact 
            });
            dataSource.Add(group);

            //グループリスト利用
            this.IsGroupingEnabled = true;

            //履歴と地域から探すと連絡先検索の表示
            this.DataSource = dataSource;

            //一覧の先頭までスクロールする
            ScrollToListTop();
        }

        #endregion


        #region 周辺トップ画面


        /// <summary>
        /// 周辺トップのデータソースを作成する
        /// </summary>
        private void CreateSearchAroundTopDataSource()
        {

            //一覧を生成
            List<object> dataSource = new List<object>();

            //経路案内中である場合
            if (MFGuideModel.GetInstance().IsGuiding)
            {
                //経路上での周辺検索ボタン追加
                MFSearchGroupListModel group = new MFSearchGroupListModel();
                // The along-route toggle row is added only while route guidance is active. It sits
                // in its own group ahead of the genres and uses TappedAction Toggling, which
                // ItemTappedAction routes to TogglingSearchAlongRoute.
                MFSearchListItemBaseModel alongroute = new MFSearchListItemBaseModel()
                {
                    TappedAction = MFSearchListItemTappedAction.Toggling,
                    Title = Strings.SearchFunctionSearchAlongRoute,
                    TitleColor = Color.FromHex(Colors.CommonFontGrayFF),
                    IsAccessoryVisible = true
                };

                //チェックマークのイメージを状態によって変更する
                if (MFSearchManagerModel.Instance.IsSearchAlongRoute)
                {
                    // The check image reflects the current value of
                    // MFSearchManagerModel.IsSearchAlongRoute, which survives rebuilds of this
                    // list and changes of screen.
                    alongroute.Accessory = MFUtility.Image(Images.CommonCheckActive);
                }
                else
                {
                    alongroute.Accessory = MFUtility.Image(Images.CommonCheckPassive);
                }

                group.Add(alongroute);

                dataSource.Add(group);
            }

            //ジャンル複数個のリストを生成
            MFSearchGroupListModel genreGroup = new MFSearchGroupListModel();
            // The "all genres" row carries UniqueId -1. ItemTappedAction turns -1 into an empty
            // GenreCode, and GetGenreName maps an empty code back to the all-genre label for
            // analytics and the map search word.
            genreGroup.Add(new MFSearchListItemBaseModel()
            {
                TappedAction = MFSearchListItemTappedAction.SearchGenre,
                UniqueId = -1,
                Icon = MFUtility.Image(Images.SearchResultCategoriesAddress),
                Title = Strings.SearchPartsAllGenre,
                Accessory = MFUtility.Image(Images.CommonShowMap),
                IsAccessoryVisible = true
            });
            // When the large genre list has not been loaded and is null, this group contains only
            // the all-genres row.
            if (null != MFSearchOnlineInfoModel.Instance.LargeGenreList)
            {
                // Each large genre row stores its code parsed as an int in UniqueId.
                // CreateSecondGenreDataSource later turns that number back into a string to find
                // the child genres, so each code must be numeric text for int.Parse to succeed.
                foreach (LibBizSearchOnlineInfo.MFGenreInfo largeGenre in MFSearchOnlineInfoModel.Instance.LargeGenreList)
                {

                    //ジャンル検索内容をリストに追加
                    genreGroup.Add(new MFSearchListItemBaseModel()
                    {
                        TappedAction = MFSearchListItemTappedAction.ShowGenreListScreen,
                        UniqueId = int.Parse(largeGenre.code),
                        Icon = MFSearchOnlineInfoModel.Instance.GetGenreIcon(largeGenre.type),
                        Title = largeGenre.name,
                        Accessory = MFUtility.Image(Images.CommonShowNext),
                        IsAccessoryVisible = true
                    });
                }
            }

            dataSource.Add(genreGroup);

            //周辺情報系のリストを生成
            MFSearchGroupListModel infomationGroup = new MFSearchGroupListModel();
            // The parking and gas station rows lead to brand lists. Their tap handlers first
            // refresh membership status and check whether the feature may be used before pushing a
            // page.
            infomationGroup.Add(new MFSearchListItemBaseModel()
            {
                TappedAction = MFSearchListItemTappedAction.MoveToParkingBrandListScreen,
                Icon = MFUtility.Image(Images.MapDialogParking),
                Title = Strings.SearchFunctionSearchParking,
                Accessory = MFUtility.Image(Images.CommonShowNext),
                IsAccessoryVisible = true
            });
            infomationGroup.Add(new MFSearchListItemBaseModel()
            {
                TappedAction = MFSearchListItemTappedAction.MoveToGasStationBrandListScreen,
                Icon = MFUtility.Image(Images.MapDialogGasStation),
                Title = Strings.SearchFunctionSearchGasStation,
                Accessory = MFUtility.Image(Images.CommonShowNext),
                IsAccessoryVisible = true
            });
            dataSource.Add(infomationGroup);

            //グループリスト利用
            this.IsGroupingEnabled = true;

            //周辺トップ画面のデータソースを作成
            this.DataSource = dataSource;

            //一覧の先頭までスクロール
            ScrollToListTop();

        }

        #endregion


        #region フリーワード検索結果画面


        /// <summary>
        /// フリーワード検索結果のデータソースを作成する
        /// </summary>
        private void CreateSearchFreeWordResultDataSource(MFSearchFreeWordType type)
        {
            //検索結果選択ボタンを設定
            foreach (MFSearchResultSelectionButtonModel button in SearchResultSelectionButtonModels)
            {
                // This loop keeps the tab selection in step with the requested type. A different
                // tab that is still selected is deselected and DataSource is cleared, so the
                // builder below starts a new list. The matching visible tab becomes selected. When
                // the requested tab is already selected, nothing changes and the builder appends
                // to the current list, which is how loading more results works.
                if (true == button.IsVisible)
                {
                    if (true == button.IsSelected)
                    {
                        // ConvertToButtonType maps the free-word type to the tab's button type.
                        // For example, Address maps to Address and TelNumber maps to Tel.
                        if (button.Type != ConvertToButtonType(type))
                        {
                           // Clearing the list here makes the builder below treat the request as a
                           // first page, so it starts from an empty list and scrolls to the top.
                           this.DataSource = null;
                            button.IsSelected = false;
                        }
                    }
                    else
                    {
                        if (button.Type == ConvertToButtonType(type))
                        {
                            button.IsSelected = true;
                        }
                    }
                }
            }

            // Each category has its own builder. An unmatched type such as Max builds nothing and
            // leaves DataSource as the loop above left it.
            switch (type)
            {
                case MFSearchFreeWordType.Station:
                    CreateSearchFreeWordStationResultDataSource();
                    break;
                case MFSearchFreeWordType.Spot:
                    CreateSearchFreeWordSpotResultDataSource();
                    break;
                case MFSearchFreeWordType.Address:
                    CreateSearchFreeWordAddressResultDataSource();
                    break;
                case MFSearchFreeWordType.TelNumber:
                    CreateSearchFreeWordTelResultDataSource();
                    break;
                case MFSearchFreeWordType.ZipCode:
                    CreateSearchFreeWordZipCodeResultDataSource();
                    break;
                default:
                    //無し
                    break;
            }
        }
        #region 駅結果画面


        /// <summary>
        /// 検索結果一覧(駅検索)を作成する
        /// </summary>
        private void CreateSearchFreeWordStationResultDataSource()
        {

            //検索結果一覧を生成
            List<object> dataSource;

            //既に生成済みの一覧がある場合
            if (null != this.DataSource)
            {
                //生成済みの一覧を追加対象とする
                dataSource = new List<object>(this.DataSource);

                //追加一覧が入っていたら消去
                if (dataSource[dataSource.Count - 1] is MFSearchListItemSearchResultAddReadModel)
                {
                    // The trailing "read more" row is dropped before new rows are added.
                    // Afterwards dataSource.Count equals the number of results already shown and
                    // can serve as the start index in the loops below.
                    dataSource.RemoveAt(dataSource.Count - 1);
                }
            }
            else
            {
                // A null DataSource marks a first page: the list starts empty, and after it is
                // assigned the view is scrolled to the top.
                dataSource = new List<object>();
            }

            //オンラインが選択されているかどうか
            if (MFSearchManagerModel.Instance.IsOnline == true)
            {

                //駅オンライン検索結果
                IList<MFSpotSearchOnlineResultItem> items = MFSearchAllModel.Instance.StationSearchOnlineResult.Items;

                //件数分、リストに追加する
                for (int i = dataSource.Count; i < items.Count; i++)
                {
                    // The loop starts at the count already shown, so only results beyond it are
                    // added and earlier rows are not duplicated. Example: 20 rows plus "read more"
                    // are shown and the model now holds 40 items. After the removal Count is 20,
                    // rows 20 to 39 are added, and with a TotalHitCount of 100 the check 40 < 100
                    // appends a new "read more" row. UniqueId is the index into the model's result
                    // list, which MoveToMapWithSpot uses to find the tapped result.
                    dataSource.Add(new MFSearchResultListItemFreewordModel()
                    {
                        UniqueId = i,
                        Icon = MFUtility.Image(Images.SearchResultCategoriesStation),
                        Title = items[i].Name,
                        Detail = items[i].Address
                    });
                }

                //さらに読み込みのボタンを表示するかどうか
                if (dataSource.Count < MFSearchAllModel.Instance.StationSearchOnlineResult.TotalHitCount)
                {
                    //さらに読み込みのボタンを表示する
                    dataSource.Add(new MFSearchListItemSearchResultAddReadModel());
                }

            }
            else
            {

                //駅オフライン検索結果
                IList<LibMapFanSdk.Search.MFXStationSearchResult> results = MFSearchAllModel.Instance.StationSearchOfflineResults;

                //件数分、リストに追加する
                for (int i = dataSource.Count; i < results.Count; i++)
                {
                    // Offline station results are added with the same start-at-Count rule. No
                    // "read more" row is appended in this branch, so the offline list ends after
                    // the results the model currently holds.
                    dataSource.Add(new MFSearchResultListItemFreewordModel()
                    {
                        UniqueId = i,
                        Icon = MFUtility.Image(Images.SearchResultCategoriesStation),
                        Title = results[i].Name,
                        Detail = results[i].Address
                    });
                }

            }

            //既に生成済みの一覧がある場合
            if (null != this.DataSource)
            {
                // When a list already existed, the combined list replaces it without scrolling, so
                // loading more keeps the user's scroll position. Both branches assign the same
                // list and differ only in the scroll.
                this.DataSource = dataSource;
            }
            else
            {
                this.DataSource = dataSource;
                //一覧の先頭までスクロール
                ScrollToListTop();
            }

            #endregion
        }
        #region スポット結果画面


        /// <summary>
        /// 検索結果リスト(スポット検索)を作成する
        /// </summary>
        private void CreateSearchFreeWordSpotResultDataSource()
        {

            //検索結果リストを生成
            List<object> dataSource;

            //既に生成済みのリストがある場合は追加対象とする
            if (null != this.DataSource)
            {
                //生成済みのリストを追加対象とする
                dataSource = new List<object>(this.DataSource);

                //追加リストが入っていたら消去
                if (dataSource[dataSource.Count - 1] is MFSearchListItemSearchResultAddReadModel)
                {
                    // Same trailing "read more" removal as the station list. After it, Count is
                    // the number of spot rows already shown.
                    dataSource.RemoveAt(dataSource.Count - 1);
                }
            }
            else
            {
                dataSource = new List<object>();
            }


            //スポットオンライン検索結果
            IList<MFSpotSearchOnlineResultItem> items = MFSearchAllModel.Instance.SpotSearchOnlineResult.Items;

            //件数分、リストに追加する
            for (int i = dataSource.Count; i < items.Count; i++)
            {
                // Spot rows are read only from the online result, whatever the online setting is.
                // This matches SearchFreeWord, which always searches spots online. The
                // start-at-Count paging of the station list applies, and UniqueId is the index
                // into the online item list.
                MFSearchResultListItemFreewordModel model = new MFSearchResultListItemFreewordModel()
                {
                    UniqueId = i,
                    Title = items[i].Name,

                };
                // ExtractGenreInfo picks one genre entry of the item. A missing genre falls back
                // to the generic address icon and no genre text.
                MFGenreInfo genreInfo = ExtractGenreInfo(items[i]);

                if (null != genreInfo)
                {
                    // Detail is built as genre name, " / ", prefecture, then city. For example,
                    // genre "Cafe", PrefName "Tokyo" and CityName "Chiyoda" give "Cafe /
                    // TokyoChiyoda".
                    model.Icon = MFSearchOnlineInfoModel.Instance.GetGenreIcon(genreInfo.Key);
                    model.Detail = genreInfo.Name;
                    model.Detail += " / ";
                }
                else
                {
                    model.Icon = MFUtility.ImagePath(Images.SearchResultCategoriesAddress);
                    // Without a genre, Detail starts empty, so the prefecture and city appended
                    // below make up the whole detail text.
                    model.Detail = string.Empty;
                }

                model.Detail += items[i].PrefName;
                model.Detail += items[i].CityName;
                dataSource.Add(model);
            }

            //さらに読み込みのボタンを表示するかどうか
            if (dataSource.Count < MFSearchAllModel.Instance.SpotSearchOnlineResult.TotalHitCount)
            {
                //さらに読み込みのボタンを表示する
                dataSource.Add(new MFSearchListItemSearchResultAddReadModel());
            }

            //既に生成済みのリストがある場合
            if (null != this.DataSource)
            {
                // As with stations, only a first page, when DataSource was null on entry, scrolls
                // to the top.
                this.DataSource = dataSource;
            }
            else
            {
                this.DataSource = dataSource;
                //リストの先頭までスクロール
                ScrollToListTop();
            }

            #endregion
        }
        #region 住所結果画面


        /// <summary>
        /// 検索結果リスト(住所検索)を作成する
        /// </summary>
        private void CreateSearchFreeWordAddressResultDataSource()
        {

            //検索結果リストを生成
            List<object> dataSource;

            //既に生成済みのリストがある場合は追加対象とする
            if (null != this.DataSource)
            {
                //生成済みのリストを追加対象とする
                dataSource = new List<object>(this.DataSource);

                //追加リストが入っていたら消去
                if (dataSource[dataSource.Count - 1] is MFSearchListItemSearchResultAddReadModel)
                {
                    // Same trailing "read more" removal as the station list. After it, Count is
                    // the number of address rows already shown.
                    dataSource.RemoveAt(dataSource.Count - 1);
                }
            }
            else
            {
                dataSource = new List<object>();
            }


            //オンラインが選択されているかどうか
            if (MFSearchManagerModel.Instance.IsOnline == true)
            {
                //住所オンライン検索結果
                IList<MFAddressSearchOnlineResultItem> items = MFSearchAllModel.Instance.AddressSearchOnlineResult.Items;

                //住所オンライン検索結果
                for (int i = dataSource.Count; i < items.Count; i++)
                {
                    // Online address rows use the item Name as the title. When a zip code is
                    // present, the detail is the CommonPartsZipCodeMark string, a space and the
                    // code as received. Without a zip code, Detail is left unset.
                    MFSearchResultListItemFreewordModel model = new MFSearchResultListItemFreewordModel()
                    {
                        UniqueId = i,
                        Icon = MFUtility.Image(Images.SearchResultCategoriesAddress),
                        Title = items[i].Name
                    };

                    if (!string.IsNullOrEmpty(items[i].ZipCode))
                    {
                        model.Detail = Strings.CommonPartsZipCodeMark + " " + items[i].ZipCode;
                    }
                    dataSource.Add(model);
                }

                //さらに読み込みのボタンを表示するかどうか
                if (dataSource.Count < MFSearchAllModel.Instance.AddressSearchOnlineResult.TotalHitCount)
                {
                    //さらに読み込みのボタンを表示する
                    dataSource.Add(new MFSearchListItemSearchResultAddReadModel());
                }
            }
            else
            {

                //住所オフライン検索結果
                IList<LibMapFanSdk.Search.MFXAddressSearchResult> results = MFSearchAllModel.Instance.AddressSearchOfflineResults;

                //住所オフライン検索結果
                for (int i = dataSource.Count; i < results.Count; i++)
                {
                    // Offline address rows use the Address field as the title, whereas online rows
                    // use Name. As with offline stations, no "read more" row is appended here.
                    MFSearchResultListItemFreewordModel model = new MFSearchResultListItemFreewordModel()
                    {
                        UniqueId = i,
                        Icon = MFUtility.Image(Images.SearchResultCategoriesAddress),
                        Title = results[i].Address
                    };

                    if (!string.IsNullOrEmpty(results[i].ZipCode))
                    {
                        // Offline zip codes get a hyphen after the third character. For example,
                        // "1234567" becomes "123-4567", placed after the zip mark and a space.
                        model.Detail = Strings.CommonPartsZipCodeMark + " " + results[i].ZipCode.Substring(0, 3) + "-" + results[i].ZipCode.Substring(3);
                    }
                    dataSource.Add(model);
                }

            }

            //既に生成済みのリストがある場合
            if (null != this.DataSource)
            {
                // An existing list is replaced without scrolling; a first page scrolls to the top.
                this.DataSource = dataSource;
            }
            else
            {
                this.DataSource = dataSource;
                //リストの先頭までスクロール
                ScrollToListTop();
            }

            #endregion
        }
        #region 電話番号結果画面


        /// <summary>
        /// 検索結果リスト(電話番号検索)を作成する
        /// </summary>
        private void CreateSearchFreeWordTelResultDataSource()
        {

            //検索結果リストを生成
            List<object> dataSource;

            //既に生成済みのリストがある場合は追加対象とする
            if (null != this.DataSource)
            {
                //生成済みのリストを追加対象とする
                dataSource = new List<object>(this.DataSource);

                //追加リストが入っていたら消去
                if (dataSource[dataSource.Count - 1] is MFSearchListItemSearchResultAddReadModel)
                {
                    // Same trailing "read more" removal as the other builders, so Count is the
                    // number of telephone rows already shown.
                    dataSource.RemoveAt(dataSource.Count - 1);
                }
            }
            else
            {
                dataSource = new List<object>();
            }


            //電話番号オンライン検索結果
            IList<MFSpotSearchOnlineResultItem> items = MFSearchAllModel.Instance.TelNumberSearchOnlineResult.Items;

            //電話番号オンライン検索結果
            for (int i = dataSource.Count; i < items.Count; i++)
            {
                // Telephone rows, like spot rows, are read only from the online result, matching
                // SearchFreeWord's forced online search for this type. The detail is the item's
                // telephone number, and the icon follows the item's genre, or the generic address
                // icon when no genre is found.
                MFSearchResultListItemFreewordModel model = new MFSearchResultListItemFreewordModel()
                {
                    UniqueId = i,
                    Title = items[i].Name,
                    Detail = items[i].TelNumber
                };
                MFGenreInfo genreInfo = ExtractGenreInfo(items[i]);

                if (null != genreInfo)
                {
                    model.Icon = MFSearchOnlineInfoModel.Instance.GetGenreIcon(genreInfo.Key);
                }
                else
                {
                    model.Icon = MFUtility.ImagePath(Images.SearchResultCategoriesAddress);
                }
                dataSource.Add(model);
            }

            //さらに読み込みのボタンを表示するかどうか
            if (dataSource.Count < MFSearchAllModel.Instance.TelNumberSearchOnlineResult.TotalHitCount)
            {
                //さらに読み込みのボタンを表示する
                dataSource.Add(new MFSearchListItemSearchResultAddReadModel());
            }

            //既に生成済みのリストがある場合
            if (null != this.DataSource)
            {
                // Appending keeps the scroll position. Only a first page scrolls to the top.
                this.DataSource = dataSource;
            }
            else
            {
                this.DataSource = dataSource;
                //リストの先頭までスクロール
                ScrollToListTop();
            }

            #endregion
        }
        #region 郵便番号結果画面


        /// <summary>
        /// 検索結果リスト(郵便番号検索)を作成する
        /// </summary>
        private void CreateSearchFreeWordZipCodeResultDataSource()
        {

            //検索結果リストを生成
            List<object> dataSource;

            //既に生成済みのリストがある場合は追加対象とする
            if (null != this.DataSource)
            {
                //生成済みのリストを追加対象とする
                dataSource = new List<object>(this.DataSource);

                //追加リストが入っていたら消去
                if (dataSource[dataSource.Count - 1] is MFSearchListItemSearchResultAddReadModel)
                {
                    // Same trailing "read more" removal, so Count is the number of zip code rows
                    // already shown.
                    dataSource.RemoveAt(dataSource.Count - 1);
                }
            }
            else
            {
                dataSource = new List<object>();
            }

            //オンラインが選択されているかどうか
            if (MFSearchManagerModel.Instance.IsOnline == true)
            {
                //郵便番号オンライン検索結果
                IList<MFAddressSearchOnlineResultItem> items = MFSearchAllModel.Instance.ZipCodeSearchOnlineResult.Items;

                //オンライン検索結果リスト
                for (int i = dataSource.Count; i < items.Count; i++)
                {
                    // Online zip code rows show the place name with the zip detail exactly as
                    // received. Loading more works as in the address list.
                    MFSearchResultListItemFreewordModel model = new MFSearchResultListItemFreewordModel()
                    {
                        UniqueId = i,
                        Icon = MFUtility.Image(Images.SearchResultCategoriesZipcode),
                        Title = items[i].Name
                    };

                    if (!string.IsNullOrEmpty(items[i].ZipCode))
                    {
                        model.Detail = Strings.CommonPartsZipCodeMark + " " + items[i].ZipCode;
                    }
                    dataSource.Add(model);
                }

                //さらに読み込みのボタンを表示するかどうか
                if (dataSource.Count < MFSearchAllModel.Instance.ZipCodeSearchOnlineResult.TotalHitCount)
                {
                    //さらに読み込みのボタンを表示する
                    dataSource.Add(new MFSearchListItemSearchResultAddReadModel());
                }
            }
            else
            {
                //郵便番号オフライン検索結果
                IList<LibMapFanSdk.Search.MFXZipCodeSearchResult> results = MFSearchAllModel.Instance.ZipCodeSearchOfflineResults;

                //郵便番号オフライン検索結果
                for (int i = dataSource.Count; i < results.Count; i++)
                {
                    MFSearchResultListItemFreewordModel model = new MFSearchResultListItemFreewordModel()
                    {
                        UniqueId = i,
                        Icon = MFUtility.Image(Images.SearchResultCategoriesZipcode),
                        Title = results[i].Name
                    };

                    if (!string.IsNullOrEmpty(results[i].ZipCode))
                    {
                        // Offline zip codes use the same hyphen formatting as offline addresses.
                        // For example, "1000001" becomes "100-0001".
                        model.Detail = Strings.CommonPartsZipCodeMark + " " + results[i].ZipCode.Substring(0, 3) + "-" + results[i].ZipCode.Substring(3);
                    }
                    dataSource.Add(model);
                }

            }

            //既に生成済みのリストがある場合
            if (null != this.DataSource)
            {
                this.DataSource = dataSource;
            }
            else
            {
                this.DataSource = dataSource;
                //リストの先頭までスクロール
                ScrollToListTop();
            }

            #endregion
        }

        #endregion


        #region ジャンル一覧画面


        /// <summary>
        /// 二つ目以降のジャンルリストを作成する
        /// </summary>
        /// <param name="item">親ジャンル</param>
        private void CreateSecondGenreDataSource(MFSearchListItemBaseModel item)
        {
            List<object> dataSource = new List<object>();
            // The first row searches the whole parent genre. It reuses the parent's UniqueId and
            // shows the "all" label followed by the parent title in 「」 brackets.
            // OnInputCompletedAction reads DataSource[0] on the Genre screen to get this row, so
            // it must stay first.
            dataSource.Add(new MFSearchListItemBaseModel()
            {
                TappedAction = MFSearchListItemTappedAction.SearchGenre,
                UniqueId = item.UniqueId,
                IsIconVisible = false,
                Title = (Strings.SearchPartsAll + "「" + item.Title + "」"),
                Accessory = MFUtility.Image(Images.CommonShowMap),
                IsAccessoryVisible = true
            });

            //中ジャンル辞書
            if (null != MFSearchOnlineInfoModel.Instance.LargeGenreDictionary)
            {
                // LargeGenreDictionary maps a large genre code, as a string, to its middle genres.
                // The parent's int UniqueId is turned back into a string for the lookup, so a
                // parent whose key is not in the dictionary gets only the first row.
                Dictionary<string, List<LibBizSearchOnlineInfo.MFGenreInfo>> middleGenreDictionary = MFSearchOnlineInfoModel.Instance.LargeGenreDictionary;

                //大ジャンル辞書で検索が成功したら
                if (middleGenreDictionary.ContainsKey(item.UniqueId.ToString()))
                {

                    //中ジャンルの情報を繰り返す
                    foreach (LibBizSearchOnlineInfo.MFGenreInfo middleGenre in middleGenreDictionary[item.UniqueId.ToString()])
                    {
                        // Middle genre rows are search rows, not further sub-lists, so a tap
                        // searches at once. Their codes are parsed to int in the same way as the
                        // large genres.
                        dataSource.Add(new MFSearchListItemBaseModel()
                        {
                            TappedAction = MFSearchListItemTappedAction.SearchGenre,
                            UniqueId = int.Parse(middleGenre.code),
                            Icon = MFSearchOnlineInfoModel.Instance.GetGenreIcon(middleGenre.type),
                            Title = middleGenre.name,
                            Accessory = MFUtility.Image(Images.CommonShowMap),
                            IsAccessoryVisible = true
                        });
                    }
                }
            }

            //ジャンル选择リスト
            this.IsGroupingEnabled = false;

            //ジャンル一覧画面のリストを生成
            this.DataSource = dataSource;

            //一覧の先頭までスクロール
            ScrollToListTop();
        }


        //========================================================================================


        /// <summary>
        /// 検索結果一覧リスト(周辺検索)を作成する
        /// </summary>
        private void CreateSearchGenreResultDataSource()
        {

            //一覧を生成
            List<object> dataSource = new List<object>();

            // 周辺検索結果「すべてから検索」
            IList<MFSpotSearchOnlineResultItem> items = MFSearchAroundModel.Instance.SearchResult.Items;
            // Unlike free-word results, there is no paging here: the whole current nearby result
            // is turned into rows. UniqueId is the item's index, which the genre overload of
            // MoveToMapWithSpot uses to move the tapped spot to the front.
            for (int i = 0; i < items.Count; i++)
            {
                //検索内容をリストに追加
                MFSearchResultListItemGenreModel model = new MFSearchResultListItemGenreModel()
                {
                    UniqueId = i,
                    Title = items[i].Name
                };
                // Detail is the address followed by a line break, then the genre name and " / "
                // when a genre is known, then the distance text. For example, address "A" with
                // genre "Park" gives "A\nPark / " followed by the distance from
                // convertDistanceWithMeter.
                model.Detail = items[i].Address + "\n";
                MFGenreInfo genreInfo = ExtractGenreInfo(items[i]);

                if (null != genreInfo)
                {
                    model.Icon = MFSearchOnlineInfoModel.Instance.GetGenreIcon(genreInfo.Key);
                    model.Detail += genreInfo.Name;
                    model.Detail += " / ";
                }
                else
                {
                    model.Icon = MFUtility.ImagePath(Images.SearchResultCategoriesAddress);
                }

                model.Detail += MFUtility.convertDistanceWithMeter(items[i].Distance);
                dataSource.Add(model);
            }

            //ジャンル選択リスト
            this.IsGroupingEnabled = false;

            //検索結果一覧を生成
            this.DataSource = dataSource;

            //一覧の先頭までスクロール
            ScrollToListTop();
        }


        #endregion


        /// <summary>
        /// ジャンル情報を取得する
        /// </summary>
        /// <param name="item">スポットオンライン結果項目</param>
        /// <returns>ジャンル情報</returns>
        private MFGenreInfo ExtractGenreInfo(MFSpotSearchOnlineResultItem item)
        {


            //ジャンル情報が存在する場合
            if ((null != item.GenreInfo) && 0 < item.GenreInfo.Count)
            {
                //2件以上ならキー2を、1件ならキー1を使用
                int index = 2 <= item.GenreInfo.Count ? 2 : item.GenreInfo.Count;

                // The entry read is key 2 when there are two or more entries; otherwise it is the
                // count itself, which is 1. For example, three entries read [2] and one entry
                // reads [1]. A null or empty GenreInfo returns null, which the callers treat as
                // having no genre.
                return item.GenreInfo[index];
            }
            return null;
        }


        //========================================================================================


        #region 文字列入力完了


        /// <summary>
        /// [ボタン処理]文字列入力完了
        /// </summary>
        private void OnInputCompletedAction()
        {
            // Pressing enter searches in the context of the current screen. The "all" top and
            // result screens run the free-word hit check, and the nearby screens run a genre
            // search with the genre chosen by that screen. Other screen types do nothing.
            switch (CurrentScreenType)
            {
                case MFSearchMainScreenType.AllTop:
                    SearchFreeWordHitConfirmation();
                    break;
                case MFSearchMainScreenType.FreeWordResult:
                    // The previous result tabs and list are hidden first, so the new hit check
                    // starts from an empty screen.
                    ClearSearchFreeWordResultScreen();
                    SearchFreeWordHitConfirmation();
                    break;
                case MFSearchMainScreenType.AroundTop:
                    // From AroundTop the search covers every genre, so GenreCode is reset to
                    // empty.
                    MFSearchAroundModel.Instance.GenreCode = "";
                    SearchGenre();
                    break;
                case MFSearchMainScreenType.Genre:
                    // On the genre sub-list, row 0 is the "all of parent" row from
                    // CreateSecondGenreDataSource, so its UniqueId is the parent genre's code. The
                    // search is then limited to that parent.
                    MFSearchListItemBaseModel item = DataSource[0] as MFSearchListItemBaseModel;
                    MFSearchAroundModel.Instance.GenreCode = item.UniqueId.ToString();
                    SearchGenre();
                    break;
                case MFSearchMainScreenType.GenreResult:
                    // GenreResult clears its list and its search bar clear button, then searches
                    // again with the GenreCode left from the previous search.
                    ClearSearchGenreResultScreen();
                    SearchGenre();
                    break;
            }
        }


        #endregion


        #region リスト選択


        /// <summary>
        /// [ボタン処理]リスト選択
        /// </summary>
        /// <param name="item">リストで選択されたモデル</param>
        private void ItemTappedAction(object item)
        {
            //インジケータ表示中は無効
            if (IsShowDialogIndicator)
            {
                return;
            }
            if (null != item)
            {
                // History rows are tested inside the base-model branch, before the general switch,
                // because a history row also passes the base-model check. The result rows in the
                // else branch are reached only when the tapped item is not a base model.
                if (item is MFSearchListItemBaseModel)
                {
                    if (item is MFSearchListItemHistoryListModel)
                    {
                        MFSearchListItemHistoryListModel resultItem = item as MFSearchListItemHistoryListModel;
                        // For history rows only the MoveToMapWithSpot action is handled; any other
                        // action does nothing.
                        switch (resultItem.TappedAction)
                        {
                            case MFSearchListItemTappedAction.MoveToMapWithSpot:
                                //履歴一覧の選択イベントGA計測
                                MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategorySearch, GoogleAnalytics.GAActionSearchAll, GoogleAnalytics.GALabelHistory, 0);

                                //スポット情報画面へ遷移する
                                MoveToMapWithSpot(resultItem);
                                break;
                        }
                    }
                    else
                    {
                        MFSearchListItemBaseModel resultItem = item as MFSearchListItemBaseModel;
                        switch (resultItem.TappedAction)
                        {
                            case MFSearchListItemTappedAction.MoveToHistoryListScreen:
                                //履歴一覧の選択イベントGA計測
                                MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategorySearch,
                                    GoogleAnalytics.GAActionSearchAll,
                                    GoogleAnalytics.GALabelHistory,
                                    0);

                                //履歴一覧へ遷移
                                MoveToHistoryListScreen();
                                break;
                            case MFSearchListItemTappedAction.MoveToRegionListScreen:
                                //地域から探すの選択イベントGA計測
                                MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategorySearch,
                                    GoogleAnalytics.GAActionSearchAll,
                                    GoogleAnalytics.GALabelAddressListSearch,
                                    0);

                                //地域から探すへ遷移
                                MoveToRegionListScreen();
                                break;
                            case MFSearchListItemTappedAction.MoveToContactListScreen:
                                //連絡先から探すの選択イベントGA計測
                                MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategorySearch,
                                    GoogleAnalytics.GAActionSearchAll,
                                    GoogleAnalytics.GALabelContactSearch,
                                    0);

                                //連絡先へ遷移
                                MoveToContactListScreen();
                                break;
                            case MFSearchListItemTappedAction.MoveToParkingBrandListScreen:
                                //Parking画面に遷移GA計測
                                MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategorySearch,
                                    GoogleAnalytics.GAActionSearchAround,
                                    GoogleAnalytics.GALabelParkingSearch, 0);

                                // Parking and gas station entries first refresh membership status,
                                // then open the brand list only if the member may use that
                                // feature.
                                MoveToParkingBrandListScreenAfterUpdateStatus();
                                break;
                            case MFSearchListItemTappedAction.MoveToGasStationBrandListScreen:
                                //GasStation画面に遷移GA計測
                                MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategorySearch,
                                    GoogleAnalytics.GAActionSearchAround,
                                    GoogleAnalytics.GALabelGasStationSearch,
                                    0);

                                MoveToGasStationBrandListScreenAfterUpdateStatus();
                                break;
                            case MFSearchListItemTappedAction.ShowGenreListScreen:
                                ShowGenreListScreen(resultItem);
                                break;
                            // This action loads more rows for the selected tab's category,
                            // starting at DataSource.Count. That count includes every row
                            // currently shown, such as a trailing "read more" row, so with 20
                            // result rows and one such row the position passed is 21.
                            case MFSearchListItemTappedAction.SearchFreeWord:
                                foreach (MFSearchResultSelectionButtonModel button in SearchResultSelectionButtonModels)
                                {
                                    if (true == button.IsSelected)
                                    {
                                        SearchFreeWord(ConvertToSearchAllType(button.Type), DataSource.Count);
                                        break;
                                    }
                                }
                                break;
                            case MFSearchListItemTappedAction.SearchGenre:
                                // UniqueId -1 marks the all-genres row and becomes an empty
                                // GenreCode. Any other id is used as the genre code text.
                                if (resultItem.UniqueId != -1)
                                {
                                    MFSearchAroundModel.Instance.GenreCode = resultItem.UniqueId.ToString();
                                }
                                else
                                {
                                    MFSearchAroundModel.Instance.GenreCode = "";
                                }
                                SearchGenre();
                                break;
                            case MFSearchListItemTappedAction.Toggling:
                                TogglingSearchAlongRoute(resultItem);
                                break;
                        }
                    }
                }
                else
                {
                    // Free-word and nearby result rows are opened only for the MoveToMapWithSpot
                    // action. The overload chosen by the row type decides which result list
                    // UniqueId indexes.
                    if (item is MFSearchResultListItemFreewordModel)
                    {
                        MFSearchResultListItemFreewordModel resultItem = item as MFSearchResultListItemFreewordModel;
                        switch (resultItem.TappedAction)
                        {
                            case MFSearchListItemTappedAction.MoveToMapWithSpot:
                                MoveToMapWithSpot(resultItem);
                                break;
                        }
                    }
                    else if (item is MFSearchResultListItemGenreModel)
                    {
                        MFSearchResultListItemGenreModel resultItem = (MFSearchResultListItemGenreModel)item;
                        switch (resultItem.TappedAction)
                        {
                            case MFSearchListItemTappedAction.MoveToMapWithSpot:
                                MoveToMapWithSpot(resultItem);
                                break;
                        }
                    }
                }
            }
        }


        //========================================================================================


        #region 「履歴一覧画面」に遷移


        /// <summary>
        /// 「履歴一覧画面」に遷移する
        /// </summary>
        private void MoveToHistoryListScreen()
        {
            // Commands stay disabled until OnAppearing runs again after the pushed page closes.
            this.CanExecuteCommand = false;

            //履歴一覧画面へ遷移する
            this.PushAsync(new MFSearchHistoryListPage(), true);
        }
        #endregion


        #region 「地域から探す画面」に遷移


        /// <summary>
        /// 「地域から探す画面」に遷移する
        /// </summary>
        private void MoveToRegionListScreen()
        {
            //多重起動防止
            this.CanExecuteCommand = false;

            //地域から探す画面へ遷移する
            this.PushAsync(new MFSearchRegionListPage(), true);
        }

        #endregion

        #region 「連絡先管理管理画面」に遷移


        /// <summary>
        /// 「連絡先管理画面」に遷移する
        /// </summary>
        private void MoveToContactListScreen()
        {
            //多重起動防止
            this.CanExecuteCommand = false;

            //連絡先検索
            SearchContact.ClosingContactSelection -= new ContactSelectionClosingEventHandler(OnClosingContactSelection);
            // The handler is removed before it is added, so repeated taps cannot register it
            // twice. It removes itself in OnClosingContactSelection, and the DeniedReadContacts
            // message also removes it.
            SearchContact.ClosingContactSelection += new ContactSelectionClosingEventHandler(OnClosingContactSelection);
            SearchContact.ShowContact();
        }


        /// <summary>
        /// 連絡先管理の終了時のイベント
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="args">終了パラメータ</param>
        private void OnClosingContactSelection(Object sender, MFSearchContactSelectionClosingEventArgs args)
        {
            //連絡先検索終了
            SearchContact.ClosingContactSelection -= new ContactSelectionClosingEventHandler(OnClosingContactSelection);
            // A selected contact opens the contact info page with the event arguments. A cancelled
            // pick pushes nothing, so commands are enabled again here.
            if (true == args.IsSelected)
            {
                //連絡先情報画面へ遷移
                MFSearchContactInfoPage nextPage = new MFSearchContactInfoPage();
                nextPage.setContactInfo(args);
                this.PushAsync(nextPage, true);
            }
            else
            {
                this.CanExecuteCommand = true;
            }
        }

        #endregion

        #region 「駐車場」画面に遷移


        /// <summary>
        /// 「駐車場」画面に遷移する
        /// </summary>
        private async void MoveToParkingBrandListScreenAfterUpdateStatus()
        {
            //多重起動防止
            this.CanExecuteCommand = false;


            //ステータス更新
            MFUpdateStatusResult updateStatus = await MFMemberManagerModel.Shared().UpdateStatus();

            //ステータス更新中
            if (MFUpdateStatusResult.Updating == updateStatus)
            {
                //ステータス更新結果の取得
                MFMemberManagerModel.Shared().UpdateStatusCompleted -= UpdateStatusCompletedForParking;
                // While the status refresh is still running, the completion handler is registered,
                // after removing any earlier copy, and an indicator without text is shown. The
                // check then continues in UpdateStatusCompletedForParking. Any other result goes
                // straight to the availability check.
                MFMemberManagerModel.Shared().UpdateStatusCompleted += UpdateStatusCompletedForParking;
                // The indicator message is blanked here and restored to the search message when
                // the update completes.
                this.Message = string.Empty;
                this.ShowIndicator = true;
            }

            //ステータス更新終了
            else
            {
                MoveToParkingBrandListScreenIfAvailable();
            }
        }


        /// <summary>
        /// ステータス更新完了時のイベント「駐車場」
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="args">内容</param>
        private void UpdateStatusCompletedForParking(object sender, MFUpdateStatusCompletedEventArgs args)
        {
            //ステータス更新結果の取得
            MFMemberManagerModel.Shared().UpdateStatusCompleted -= UpdateStatusCompletedForParking;

            // The handler removes itself first, so it runs once per refresh. It then restores the
            // indicator message and hides the indicator.
            this.Message = Strings.SearchIndicatorMessage;
            this.ShowIndicator = false;
            // The availability check pushes a page or shows an alert, so it is queued on the main
            // thread whichever thread raised the completion event.
            Device.BeginInvokeOnMainThread(() =>
            {
                MoveToParkingBrandListScreenIfAvailable();
            });
        }


        /// <summary>
        /// 「駐車場」画面に利用可能であれば遷移する
        /// </summary>
        private async void MoveToParkingBrandListScreenIfAvailable()
        {
            //利用可能
            if (MFMemberManagerModel.Shared().CanUseParking)
            {
                //駐車場ブランド選択画面へ遷移する
                this.PushAsync(new MFSearchParkingBrandListPage(), true);
            }

            //利用不可能
            else
            {
                //ログ出力
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Warn, "駐車場満空検索機能利用不可");

                //機能アクセスエラー
                if (await DisplayAlert(string.Empty, Strings.SearchParkingMessageAccessDenied, Strings.CommonPartsPushAccountInfo, Strings.CommonPartsClose))
                {

                    //アカウント情報画面を表示
                    this.PushAsync(new MFAccountInfoPage(), true);
                }

                //閉じるが押された場合
                else
                {
                    //多重起動防止解除
                    this.CanExecuteCommand = true;
                }
            }
        }
        #endregion


        #region 「ガソリンスタンド」画面に遷移


        /// <summary>
        /// 「ガソリンスタンド」画面に遷移する
        /// </summary>
        private async void MoveToGasStationBrandListScreenAfterUpdateStatus()
        {
            //多重起動防止
            this.CanExecuteCommand = false;


            //ステータス更新
            MFUpdateStatusResult updateStatus = await MFMemberManagerModel.Shared().UpdateStatus();

            //ステータス更新中
            if (MFUpdateStatusResult.Updating == updateStatus)
            {
                //ステータス更新結果の取得
                MFMemberManagerModel.Shared().UpdateStatusCompleted -= UpdateStatusCompletedForGasStation;
                // Same flow as parking, using the gas station completion handler so the two flows
                // do not answer each other's refresh.
                MFMemberManagerModel.Shared().UpdateStatusCompleted += UpdateStatusCompletedForGasStation;
                this.Message = string.Empty;
                this.ShowIndicator = true;
            }

            //ステータス更新終了
            else
            {
                MoveToGasStationBrandListScreenIfAvailable();
            }
        }


        /// <summary>
        /// ステータス更新完了時のイベント「ガソリンスタンド」
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="args">内容</param>
        private void UpdateStatusCompletedForGasStation(object sender, MFUpdateStatusCompletedEventArgs args)
        {
            //ステータス更新結果の取得
            MFMemberManagerModel.Shared().UpdateStatusCompleted -= UpdateStatusCompletedForGasStation;

            // Restores the indicator message and hides the indicator before continuing on the main
            // thread, as the parking handler does.
            this.Message = Strings.SearchIndicatorMessage;
            this.ShowIndicator = false;
            Device.BeginInvokeOnMainThread(() =>
            {
                MoveToGasStationBrandListScreenIfAvailable();
            });
        }


        /// <summary>
        /// 「ガソリンスタンド」画面に利用可能であれば遷移する
        /// </summary>
        private async void MoveToGasStationBrandListScreenIfAvailable()
        {

            //利用可能
            if (MFMemberManagerModel.Shared().CanUseGasStation)
            {
                //ガソリンスタンドブランド選択画面へ遷移する
                this.PushAsync(new MFSearchGasStationBrandListPage(), true);
            }

            //利用不可能
            else
            {
                //ログ出力
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Warn, "ガソリンスタンド価格検索機能利用不可");

                //機能アクセスエラー
                if (await DisplayAlert(string.Empty, Strings.SearchGasStationMessageAccessDenied, Strings.CommonPartsPushAccountInfo, Strings.CommonPartsClose))
                {

                    //アカウント情報画面を表示
                    this.PushAsync(new MFAccountInfoPage(), true);
                }

                //閉じるが押された場合
                else
                {
                    //多重起動防止解除
                    this.CanExecuteCommand = true;
                }
            }
        }
        #endregion


        #region 「スポット情報画面」に遷移


        /// <summary>
        /// 「スポット情報画面」に遷移する
        /// </summary>
        /// <param name="item">ListViewModel</param>
        private async void MoveToMapWithSpot(MFSearchResultListItemFreewordModel item)
        {
            // spotInfo stays null unless a selected tab of one of the five categories is found
            // below.
            MFSpotInfoModel spotInfo = null;

            //多重起動防止
            this.CanExecuteCommand = false;

            //項目文繰り返し
            foreach (MFSearchResultSelectionButtonModel button in SearchResultSelectionButtonModels)
            {
                // The selected tab decides which result list the row's UniqueId indexes, because
                // every free-word builder uses the row's position in that list as its id.
                if (true == button.IsSelected)
                {
                    switch (button.Type)
                    {
                        case MFSearchButtonType.Station:
                            {
                                // Station rows come from the online or offline list according to
                                // the current online setting, the same choice the station builder
                                // made when it created the row.
                                if (true == MFSearchManagerModel.Instance.IsOnline)
                                {
                                    //駅オンライン検索結果
                                    IList<MFSpotSearchOnlineResultItem> result = MFSearchAllModel.Instance.StationSearchOnlineResult.Items;
                                    spotInfo = new MFSpotInfoModel((MFISpotOnlineSearchResult)(new MFSpotOnlineSearchResultModel(result[item.UniqueId])));
                                }
                                else
                                {
                                    //駅オフライン検索結果
                                    IList<LibMapFanSdk.Search.MFXStationSearchResult> results = MFSearchAllModel.Instance.StationSearchOfflineResults;
                                    spotInfo = new MFSpotInfoModel((MFISpotOfflineStationSearchResult)(new MFSpotOfflineStationSearchResultModel(results[item.UniqueId])));
                                }
                            }
                            break;
                        // Spot and telephone rows always come from the online results, matching
                        // their builders and SearchFreeWord, which forces these two types online.
                        case MFSearchButtonType.Spot:
                            {
                                //オンライン検索結果
                                IList<MFSpotSearchOnlineResultItem> result = MFSearchAllModel.Instance.SpotSearchOnlineResult.Items;
                                spotInfo = new MFSpotInfoModel((MFISpotOnlineSearchResult)(new MFSpotOnlineSearchResultModel(result[item.UniqueId])));
                            }
                            break;
                        case MFSearchButtonType.Address:
                            {
                                //住所オンライン検索結果
                                if (true == MFSearchManagerModel.Instance.IsOnline)
                                {
                                    IList<MFAddressSearchOnlineResultItem> results = MFSearchAllModel.Instance.AddressSearchOnlineResult.Items;
                                    spotInfo = new MFSpotInfoModel((MFISpotOnlineSearchResult)(new MFSpotOnlineSearchResultModel(results[item.UniqueId])));
                                }
                                //住所オフライン検索結果
                                else
                                {
                                    IList<LibMapFanSdk.Search.MFXAddressSearchResult> results = MFSearchAllModel.Instance.AddressSearchOfflineResults;
                                    spotInfo = new MFSpotInfoModel((MFISpotOfflineAddressSearchResult)(new MFSpotOfflineAddressSearchResultModel(results[item.UniqueId])));
                                }
                            }
                            break;
                        case MFSearchButtonType.Tel:
                            {
                                //オンライン検索結果
                                IList<MFSpotSearchOnlineResultItem> result = MFSearchAllModel.Instance.TelNumberSearchOnlineResult.Items;
                                spotInfo = new MFSpotInfoModel((MFISpotOnlineSearchResult)(new MFSpotOnlineSearchResultModel(result[item.UniqueId])));
                            }
                            break;
                        case MFSearchButtonType.ZipCode:
                            {
                                //オンライン検索結果
                                if (true == MFSearchManagerModel.Instance.IsOnline)
                                {
                                    IList<MFAddressSearchOnlineResultItem> results = MFSearchAllModel.Instance.ZipCodeSearchOnlineResult.Items;
                                    spotInfo = new MFSpotInfoModel((MFISpotOnlineSearchResult)(new MFSpotOnlineSearchResultModel(results[item.UniqueId])));
                                }
                                //オフライン検索結果
                                else
                                {
                                    IList<LibMapFanSdk.Search.MFXZipCodeSearchResult> results = MFSearchAllModel.Instance.ZipCodeSearchOfflineResults;
                                    spotInfo = new MFSpotInfoModel((MFISpotOfflineZipCodeSearchResult)(new MFSpotOfflineZipCodeSearchResultModel(results[item.UniqueId])));
                                }
                            }
                            break;

                        default:
                            {
                                //ここに来ることは無い
                                return;
                            }
                    }
                    // Only the first selected tab is used.
                    break;
                }
            }


            //表示遷移元が経路を検索する観光地心を指定からの遷移の場合
            if (MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource == MFSearchManagerModel.MFTransitionSource.RoutePointSetting)
            {
                //ルート設定遷移元のパラメータ生成
                MFRoutePointSettingsParameter param = new MFRoutePointSettingsParameter();
                // When the search screen was opened from route point setting, GenericObject
                // carries the route point type. The chosen spot is sent back with it through
                // RoutePointSettingReturn, and the modal is closed.
                param.PointType = (MFRouteSearchModel.MFRouteSearchPointType)MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject;
                param.SpotInfoModel = spotInfo;

                //ルート設定のメッセージ送信
                MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
                {
                    Message = MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn,
                    Parameter = param
                }, MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn.ToString());

                //画面を戻る
                await this.PopModalAsync();
            }

            //地図画面へ遷移する
            else
            {
                //プロットパラメータ生成
                MFPlotSearchResultParameter parameter = new MFPlotSearchResultParameter();
                // Otherwise the map is asked to plot only this one spot, with the current keyword
                // as the search word. The plot message is sent from the PopModalAsync callback.
                parameter.SearchWord = KeyWord;
                parameter.SearchResultSpotInfoList = new List<MFSpotInfoModel>();
                parameter.SearchResultSpotInfoList.Add(spotInfo);

                //プロットの表示自身が見送られた場合はactionが見送られます
                await PopModalAsync(() =>
                {
                    MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
                    {
                        Message = MFPropertyChangedMessage.MFMessage.PlotSearchResult,
                        Parameter = parameter
                    }, MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString());
                });
            }
        }


        /// <summary>
        /// 「スポット情報画面」に遷移する
        /// </summary>
        private async void MoveToMapWithSpot()
        {
            //多重起動防止
            this.CanExecuteCommand = false;

            //プロットパラメータ生成
            MFPlotSearchResultParameter parameter = new MFPlotSearchResultParameter();
            // Used after a nearby search outside route point setting: every result is plotted and
            // the result list is requested to be shown.
            parameter.IsShowSearchResultList = true;

            //キーワードが入っていたらキーワードを入れる
            parameter.SearchWord = MFSearchAroundModel.Instance.KeyWord;
            // When no keyword was entered, the search word falls back to the genre name. For
            // example, an empty keyword with an empty GenreCode gives the all-genre label.
            if(string.IsNullOrEmpty(parameter.SearchWord))
            {
                parameter.SearchWord = GetGenreName(MFSearchAroundModel.Instance.GenreCode);
            }

            parameter.SearchResultSpotInfoList = new List<MFSpotInfoModel>();

            // 周辺検索結果「すべてから検索」
            MFSpotSearchOnlineResult spotSearchOnlineResult = MFSearchAroundModel.Instance.SearchResult;
            // All items are converted in their original order; here no item is moved to the front,
            // unlike the tap overload. The pop callback builds the genre result screen before
            // sending the plot message, and the indicator is turned off only after the pop
            // completes.
            for (int i = 0; i < spotSearchOnlineResult.Items.Count; i++)
            {
                parameter.SearchResultSpotInfoList.Add(new MFSpotInfoModel((MFISpotOnlineSearchResult)(new MFSpotOnlineSearchResultModel(spotSearchOnlineResult.Items[i]))));
            }

            //画面遷移
            await PopModalAsync(() =>
            {
                //結果リスト表示
                this.ShowSearchGenreResultScreen();

                //プロットの表示自身が見送られた場合はactionが見送られます
                MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
                {
                    Message = MFPropertyChangedMessage.MFMessage.PlotSearchResult,
                    Parameter = parameter
                }, MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString());
            });

            //インジケータ終了
            this.ShowIndicator = false;
        }


        /// <summary>
        /// 「スポット情報画面」に遷移する
        /// </summary>
        /// <param name="item">ジャンルリストモデル</param>
        private async void MoveToMapWithSpot(MFSearchResultListItemGenreModel item)
        {

            //多重起動防止
            this.CanExecuteCommand = false;

            //住所オンライン検索結果
            MFSpotSearchOnlineResult searchResult = MFSearchAroundModel.Instance.SearchResult;

            //表示遷移元が経路を検索する観光地心を指定からの遷移の場合
            if (MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource == MFSearchManagerModel.MFTransitionSource.RoutePointSetting)
            {
                //ルート設定遷移元のパラメータ生成
                MFRoutePointSettingsParameter param = new MFRoutePointSettingsParameter();
                param.PointType = (MFRouteSearchModel.MFRouteSearchPointType)MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject;
                param.IsShowSearchResultList = true;
                // The tapped spot is picked by UniqueId, its index in the nearby result, and is
                // returned with IsShowSearchResultList set.
                param.SpotInfoModel = new MFSpotInfoModel((MFISpotOnlineSearchResult)(new MFSpotOnlineSearchResultModel(searchResult.Items[item.UniqueId])));

                //ルート設定のメッセージ送信
                MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
                {
                    Message = MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn,
                    Parameter = param
                }, MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn.ToString());

                //画面を戻る
                await this.PopModalAsync();
            }

            //地図画面へ遷移する
            else
            {
                //プロットパラメータ生成
                MFPlotSearchResultParameter parameter = new MFPlotSearchResultParameter();
                // For the map, every nearby result is sent, and the search word follows the same
                // keyword-or-genre fallback as the overload without parameters.
                parameter.IsShowSearchResultList = true;

                //キーワードが入っていたらキーワードを入れる
                parameter.SearchWord = MFSearchAroundModel.Instance.KeyWord;
                if (string.IsNullOrEmpty(parameter.SearchWord))
                {
                    parameter.SearchWord = GetGenreName(MFSearchAroundModel.Instance.GenreCode);
                }
                parameter.SearchResultSpotInfoList = new List<MFSpotInfoModel>();

                // 周辺検索結果「すべてから検索」
                for (int i = 0; i < searchResult.Items.Count; i++)
                {
                    //タップがあったアイコンを先頭に表示する
                    if (i == item.UniqueId)
                    {
                        // The tapped spot is inserted at position 0 and the rest keep their order.
                        // For example, with five results and UniqueId 3 tapped, the list becomes
                        // 3, 0, 1, 2, 4.
                        parameter.SearchResultSpotInfoList.Insert(0, new MFSpotInfoModel((MFISpotOnlineSearchResult)(new MFSpotOnlineSearchResultModel(searchResult.Items[i]))));
                    }
                    else
                    {
                        parameter.SearchResultSpotInfoList.Add(new MFSpotInfoModel((MFISpotOnlineSearchResult)(new MFSpotOnlineSearchResultModel(searchResult.Items[i]))));
                    }
                }

                //画面遷移
                await PopModalAsync(() =>
                {
                    //プロットの表示自身が見送られた場合はactionが見送られます
                    MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
                    {
                        Message = MFPropertyChangedMessage.MFMessage.PlotSearchResult,
                        Parameter = parameter
                    }, MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString());
                });
            }
        }


        /// <summary>
        /// 「スポット情報画面」に遷移する
        /// </summary>
        /// <param name="item">履歴リストモデル</param>
        private async void MoveToMapWithSpot(MFSearchListItemHistoryListModel item)
        {
            //履歴スポットを取得する
            MFHistorySpotItem historyItem = await MFHistoryModel.Instance.GetSpotItem(item.UniqueId);
            // A history entry that can no longer be found ends the tap silently. This happens
            // before commands are disabled, so the list stays usable.
            if (null == historyItem)
            {
                return;
            }

            //多重起動防止
            this.CanExecuteCommand = false;

            //履歴スポット情報作成
            MFSpotInfoModel spotInfo = new MFSpotInfoModel((MFISpotHistory)(new MFSpotHistoryModel(historyItem)));

            //表示遷移元が経路を検索する観光地心を指定からの遷移の場合
            if (MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource == MFSearchManagerModel.MFTransitionSource.RoutePointSetting)
            {
                //ルート設定遷移元のパラメータ生成
                MFRoutePointSettingsParameter param = new MFRoutePointSettingsParameter();
                // The route point path matches the free-word overload but carries a spot built
                // from the history record.
                param.PointType = (MFRouteSearchModel.MFRouteSearchPointType)MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject;
                param.SpotInfoModel = spotInfo;

                //ルート設定のメッセージ送信
                MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
                {
                    Message = MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn,
                    Parameter = param
                }, MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn.ToString());

                //画面を戻る
                await this.PopModalAsync();
            }

            //地図画面へ遷移する
            else
            {

                //プロットパラメータ生成
                MFPlotHistoryParameter parameter = new MFPlotHistoryParameter();
                // For the map, the row title is used as the search word; that title is the name,
                // or the address when the name was empty. The spot is sent through PlotHistory
                // rather than PlotSearchResult.
                parameter.SearchWord = item.Title;
                parameter.HistorySpotInfo = spotInfo;

                //プロットの表示自身が見送られた場合はactionが見送られます
                await PopModalAsync(() =>
                {
                    MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
                    {
                        Message = MFPropertyChangedMessage.MFMessage.PlotHistory,
                        Parameter = parameter
                    }, MFPropertyChangedMessage.MFMessage.PlotHistory.ToString());
                });
            }
        }


        #endregion


        #region フリーワード検索


        /// <summary>
        /// フリーワード検索のヒット数確認リクエストパラメータを送信する
        /// </summary>
        private async void SearchFreeWordHitConfirmation()
        {
            //フリーワード検索のGA計測
            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategorySearch, GoogleAnalytics.GAActionSearchAll, GoogleAnalytics.GALabelFreeWordSearch, 0);

            //インジケータを表示する
            this.ShowIndicator = true;

            //検索結果情報破棄
            MFSearchAllModel.Instance.ClearSearchResult();

            //キーワードをセット
            MFSearchAllModel.Instance.KeyWord = KeyWord;

            //オンライン
            if (MFSearchManagerModel.Instance.IsOnline)
            {
                //全てから検索ヒット確認
                MFSearchResultCode result = await MFSearchAllModel.Instance.SearchOnlineHitConfirmation();

                // The online hit check fills SearchHitResult with one flag per category. Any true
                // flag opens the result tabs, all false shows the not-found alert, and a failure
                // code is passed to DisplayAlert.
                if (MFSearchResultCode.Success == result)
                {
                    //ヒット結果の確認
                    Boolean isHit = false;
                    foreach (KeyValuePair<MFSearchFreeWordType, Boolean> hitResult in MFSearchAllModel.Instance.SearchHitResult)
                    {
                        if (true == hitResult.Value)
                        {
                            isHit = true;
                            break;
                        }
                    }

                    //ヒット数確認OK
                    if (true == isHit)
                    {
                        //全てから検索ヒット数確認結果タブを表示
                        ShowSearchFreeWordResultScreen();
                    }
                    else
                    {
                        //検索結果0件メッセージ表示
                        this.ShowIndicator = false;
                        // DisplayAlert is not awaited here, so the method returns while the alert
                        // is still shown.
                        this.DisplayAlert("", Strings.SearchMessageResultNotFound, Strings.CommonPartsOK);
                    }
                }
                else
                {
                    //検索処理実行失敗
                    this.ShowIndicator = false;
                    this.DisplayAlert(result);
                }
            }

            //オフライン
            else
            {
                //オフライン検索ヒット確認完了時のイベント登録
                MFSearchAllModel.Instance.CompletedSearchOfflineHitConfirmation += OnCompletedSearchOfflineHitConfirmation;

                //オフライン全てから検索ヒット確認
                bool result = await MFSearchAllModel.Instance.SearchOfflineHitConfirmation();
                // Offline, the handler is registered before the search starts. A false start means
                // no completion is expected, so the handler is removed and the not-found alert is
                // shown at once. A true start leaves the rest to
                // OnCompletedSearchOfflineHitConfirmation.
                if (false == result)
                {
                    MFSearchAllModel.Instance.CompletedSearchOfflineHitConfirmation -= OnCompletedSearchOfflineHitConfirmation;

                    //検索結果0件メッセージ表示
                    this.ShowIndicator = false;
                    this.DisplayAlert("", Strings.SearchMessageResultNotFound, Strings.CommonPartsOK);
                }
            }

        }


        /// <summary>
        /// オフライン検索ヒット確認完了時のイベント登録
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="args">結果情報</param>
        private void OnCompletedSearchOfflineHitConfirmation(object sender, MFSearchOfflineCompletionEventArgs args)
        {
            // The handler removes itself first, so each hit check delivers one callback, then
            // repeats the online path's decision on SearchHitResult. An unsuccessful check is
            // reported as not found rather than as an error.
            MFSearchAllModel.Instance.CompletedSearchOfflineHitConfirmation -= OnCompletedSearchOfflineHitConfirmation;

            //引数の成功フラグによって処理を変える
            if (true == args.IsSuccess)
            {
                //ヒット結果の確認
                Boolean isHit = false;
                foreach (KeyValuePair<MFSearchFreeWordType, Boolean> hit in MFSearchAllModel.Instance.SearchHitResult)
                {
                    if (true == hit.Value)
                    {
                        isHit = true;
                        break;
                    }
                }

                //ヒット数確認OK
                if (true == isHit)
                {
                    //全てから検索ヒット数確認結果タブを表示
                    ShowSearchFreeWordResultScreen();
                }
                else
                {
                    //検索結果0件メッセージ表示
                    this.ShowIndicator = false;
                    this.DisplayAlert("", Strings.SearchMessageResultNotFound, Strings.CommonPartsOK);
                }
            }
            else
            {
                //検索結果0件メッセージ表示
                this.ShowIndicator = false;
                this.DisplayAlert("", Strings.SearchMessageResultNotFound, Strings.CommonPartsOK);
            }
        }


        /// <summary>
        /// 対象駅名のみのサジェスト検索を実施（再検索）
        /// </summary>
        /// <param name="type">フリーワード検索タイプ</param>
        /// <param name="outputPosition">取得開始位置</param>
        private async void SearchFreeWord(MFSearchFreeWordType type, int outputPosition = 1)
        {

            //読み込み中以外はローディングインジケータを表示する
            if (false == IsShowDialogIndicator)
            {
                // The indicator is requested only when IsShowDialogIndicator is false.
                this.ShowIndicator = true;
            }

            //デフォルトはオフライン設定
            Boolean isOnlineSearch = MFSearchManagerModel.Instance.IsOnline;

            //スポットまたは電話番号検索のみ強制的にオンライン設定
            switch (type)
            {
                case MFSearchFreeWordType.Spot:
                case MFSearchFreeWordType.TelNumber:
                    // Spot and telephone searches are forced online. The tab hit check and
                    // MoveToMapWithSpot make the same choice for these two types.
                    isOnlineSearch = true;
                    break;
            }


            //オンライン
            if (true == isOnlineSearch)
            {
                //オンライン検索
                MFSearchResultCode result = await MFSearchAllModel.Instance.SearchOnline(type, outputPosition);

                //結果ページ処理
                if (MFSearchResultCode.Success == result)
                {
                    //フリーワード検索結果設定
                    CreateSearchFreeWordResultDataSource(type);

                    // On success the list for this type is built, and it appends to the current
                    // list when this type's tab was already selected.
                    this.ShowIndicator = false;
                }
                else
                {
                    //検索処理実行失敗
                    this.ShowIndicator = false;
                    this.DisplayAlert(result);
                }
            }

            //オフライン
            else
            {
                //オフライン検索完了時のイベント登録
                switch (type)
                {
                    case MFSearchFreeWordType.Address:
                        // Offline search is event-driven, so the completion handler for the type
                        // is registered before the search starts. Types other than address,
                        // station and zip code return here without searching.
                        MFSearchAllModel.Instance.CompletedAddressSearchOffline += OnCompletedAddressSearchOffline;
                        break;
                    case MFSearchFreeWordType.Station:
                        MFSearchAllModel.Instance.CompletedStationSearchOffline += OnCompletedStationSearchOffline;
                        break;
                    case MFSearchFreeWordType.ZipCode:
                        MFSearchAllModel.Instance.CompletedZipCodeSearchOffline += OnCompletedZipCodeSearchOffline;
                        break;
                    default:
                        return;
                }

                //オフライン検索
                if (false == MFSearchAllModel.Instance.SearchOffline(type))
                {
                    //オフライン検索完了時のイベント削除
                    switch (type)
                    {
                        case MFSearchFreeWordType.Address:
                            // If the offline search could not start, the handler that was just
                            // added is removed again, so a later search does not trigger it twice.
                            // Then the error alert is shown.
                            MFSearchAllModel.Instance.CompletedAddressSearchOffline -= OnCompletedAddressSearchOffline;
                            break;
                        case MFSearchFreeWordType.Station:
                            MFSearchAllModel.Instance.CompletedStationSearchOffline -= OnCompletedStationSearchOffline;
                            break;
                        case MFSearchFreeWordType.ZipCode:
                            MFSearchAllModel.Instance.CompletedZipCodeSearchOffline -= OnCompletedZipCodeSearchOffline;
                            break;
                        default:
                            return;
                    }

                    //オフライン検索失敗
                    this.ShowIndicator = false;
                    this.DisplayAlert("", Strings.SearchMessageError, Strings.CommonPartsOK);
                }
            }
        }


        /// <summary>
        /// オフライン検索(住所)完了時のイベント登録
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="args">結果情報</param>
        private void OnCompletedAddressSearchOffline(object sender, MFSearchOfflineCompletionEventArgs args)
        {

            // Each offline completion handler detaches itself first, so one registration gives one
            // list update. On success it builds the list for its own type.
            MFSearchAllModel.Instance.CompletedAddressSearchOffline -= OnCompletedAddressSearchOffline;

            //引数の成功フラグによって処理を変える
            if (true == args.IsSuccess)
            {
                //フリーワード検索住所検索結果表示
                CreateSearchFreeWordResultDataSource(MFSearchFreeWordType.Address);

                this.ShowIndicator = false;
            }
            else
            {
                //検索失敗メッセージ表示
                this.ShowIndicator = false;
                this.DisplayAlert("", Strings.SearchMessageError, Strings.CommonPartsOK);
            }
        }


        /// <summary>
        /// オフライン検索(駅)完了時のイベント登録
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="args">結果情報</param>
        private void OnCompletedStationSearchOffline(object sender, MFSearchOfflineCompletionEventArgs args)
        {

            // Same one-shot pattern for stations: detach, then build the station list or show the
            // error alert.
            MFSearchAllModel.Instance.CompletedStationSearchOffline -= OnCompletedStationSearchOffline;

            //引数の成功フラグによって処理を変える
            if (true == args.IsSuccess)
            {
                //フリーワード検索駅検索結果表示
                CreateSearchFreeWordResultDataSource(MFSearchFreeWordType.Station);

                this.ShowIndicator = false;
            }
            else
            {
                //検索失敗メッセージ表示
                this.ShowIndicator = false;
                this.DisplayAlert("", Strings.SearchMessageError, Strings.CommonPartsOK);
            }
        }


        /// <summary>
        /// オフライン検索(郵便番号)完了時のイベント登録
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="args">結果情報</param>
        private void OnCompletedZipCodeSearchOffline(object sender, MFSearchOfflineCompletionEventArgs args)
        {

            // Same one-shot pattern for zip codes: detach, then build the zip code list or show
            // the error alert.
            MFSearchAllModel.Instance.CompletedZipCodeSearchOffline -= OnCompletedZipCodeSearchOffline;

            //引数の成功フラグによって処理を変える
            if (true == args.IsSuccess)
            {
                //フリーワード検索郵便番号検索結果表示
                CreateSearchFreeWordResultDataSource(MFSearchFreeWordType.ZipCode);

                this.ShowIndicator = false;
            }
            else
            {
                //検索失敗メッセージ表示
                this.ShowIndicator = false;
                this.DisplayAlert("", Strings.SearchMessageError, Strings.CommonPartsOK);
            }
        }


        #endregion


        /// <summary>
        /// ジャンル検索を実施
        /// </summary>
        private async void SearchGenre()
        {
            //GA測定用の値生成
            string labelString = string.Empty;

            //キーワードが無い場合は
            if (string.IsNullOrEmpty(KeyWord))
            {
                // The analytics label is the keyword-presence label followed by the genre name.
                // For example, no keyword and an empty GenreCode give GALabelFreeWordNotExist
                // followed by the all-genre label.
                labelString = GoogleAnalytics.GALabelFreeWordNotExist;
            }

            //キーワードが有る場合は
            else
            {
                labelString = GoogleAnalytics.GALabelFreeWordExist;
            }

            //ジャンル名を取得
            labelString += GetGenreName(MFSearchAroundModel.Instance.GenreCode);

            //検索GA計測
            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategorySearch, GoogleAnalytics.GAActionSearchAround, labelString, 0);


            //インジケータを表示する
            this.ShowIndicator = true;

            //キーワードをセット
            MFSearchAroundModel.Instance.KeyWord = KeyWord;

            //周辺検索実施
            MFSearchResultCode result = await MFSearchAroundModel.Instance.Search();
            // Success with at least one item branches on how the screen was opened. Route point
            // setting shows the result list here and hides the indicator; any other source plots
            // every result on the map through MoveToMapWithSpot, which hides the indicator itself.
            // A null or empty result shows the not-found alert.
            if (MFSearchResultCode.Success == result)
            {

                //周辺検索処理結果からの取り出し完了
                MFSpotSearchOnlineResult searchResult = MFSearchAroundModel.Instance.SearchResult;

                //結果が存在する場合
                if ((null != searchResult) && (0 < searchResult.Items.Count))
                {
                    //検索結果リストの作成 + 検索結果リスト表示
                    if (MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource == MFSearchManagerModel.MFTransitionSource.RoutePointSetting)
                    {
                        //周辺検索結果画面へ遷移する
                        ShowSearchGenreResultScreen();

                        //インジケータ終了
                        this.ShowIndicator = false;
                    }
                    else
                    {
                        //地図スポットへ遷移する
                        MoveToMapWithSpot();
                    }
                }

                //検索ヒットしない場合
                else
                {
                    //インジケータ終了
                    this.ShowIndicator = false;

                    //検索結果0件メッセージ表示
                    this.DisplayAlert("", Strings.SearchMessageResultNotFound, Strings.CommonPartsOK);
                }
            }
            else
            {
                //検索処理実行失敗
                this.ShowIndicator = false;
                this.DisplayAlert(result);
            }


        }


        /// <summary>
        /// タイプのコンバート
        /// </summary>
        /// <param name="type">コンバートする型</param>
        /// <returns>コンバートした型</returns>
        private MFSearchButtonType ConvertToButtonType(MFSearchFreeWordType type)
        {
            // Max is returned for any type without a matching tab. ConvertToSearchAllType below is
            // the reverse mapping for the five categories.
            MFSearchButtonType searchButtonType = MFSearchButtonType.Max;

            switch (type)
            {
                case MFSearchFreeWordType.Station:
                    searchButtonType = MFSearchButtonType.Station;
                    break;
                case MFSearchFreeWordType.Spot:
                    searchButtonType = MFSearchButtonType.Spot;
                    break;
                case MFSearchFreeWordType.Address:
                    searchButtonType = MFSearchButtonType.Address;
                    break;
                case MFSearchFreeWordType.TelNumber:
                    searchButtonType = MFSearchButtonType.Tel;
                    break;
                case MFSearchFreeWordType.ZipCode:
                    searchButtonType = MFSearchButtonType.ZipCode;
                    break;
            }

            return searchButtonType;
        }


        /// <summary>
        /// タイプのコンバート
        /// </summary>
        /// <param name="type">コンバートする型</param>
        /// <returns>コンバートした型</returns>
        private MFSearchFreeWordType ConvertToSearchAllType(MFSearchButtonType type)
        {
            // Unmapped button types give MFSearchFreeWordType.Max, for which
            // CreateSearchFreeWordResultDataSource has no builder.
            MFSearchFreeWordType searchAllType = MFSearchFreeWordType.Max;

            switch (type)
            {
                case MFSearchButtonType.Station:
                    searchAllType = MFSearchFreeWordType.Station;
                    break;
                case MFSearchButtonType.Spot:
                    searchAllType = MFSearchFreeWordType.Spot;
                    break;
                case MFSearchButtonType.Address:
                    searchAllType = MFSearchFreeWordType.Address;
                    break;
                case MFSearchButtonType.Tel:
                    searchAllType = MFSearchFreeWordType.TelNumber;
                    break;
                case MFSearchButtonType.ZipCode:
                    searchAllType = MFSearchFreeWordType.ZipCode;
                    break;
            }

            return searchAllType;
        }


        /// <summary>
        /// [ボタン処理]検索結果選択ボタンタップ
        /// </summary>
        /// <param name="type">ボタンのタイプ</param>
        private void OnSearchResultSelectionButtonClickAction(MFSearchButtonType type)
        {
            //ボタンナンバーによって結果の取得をオンライン検索かオフライン検索かで取得先を切り替える
            Boolean isOnlineSearch = MFSearchManagerModel.Instance.IsOnline;

            //スポットのボタンナンバーの場合は強制的にオンライン検索にする
            if (type == MFSearchButtonType.Spot || type == MFSearchButtonType.Tel)
            {
                // This is the same forcing as in SearchFreeWord, so the tab reads its hit count
                // from the result that search would fill.
                isOnlineSearch = true;
            }

            Boolean hitResult = false;
            //オンライン検索の場合
            if (isOnlineSearch == true)
            {
                //結果のヒット数が0以上あるかどうか
                switch (type)
                {
                    case MFSearchButtonType.Station:
                        // A tab whose results are already held is built from them without a new
                        // request. Otherwise the first page is searched with the default start
                        // position of 1.
                        hitResult = MFSearchAllModel.Instance.StationSearchOnlineResult.TotalHitCount > 0 ? true : false;
                        break;
                    case MFSearchButtonType.Spot:
                        hitResult = MFSearchAllModel.Instance.SpotSearchOnlineResult.TotalHitCount > 0 ? true : false;
                        break;
                    case MFSearchButtonType.Address:
                        hitResult = MFSearchAllModel.Instance.AddressSearchOnlineResult.TotalHitCount > 0 ? true : false;
                        break;
                    case MFSearchButtonType.Tel:
                        hitResult = MFSearchAllModel.Instance.TelNumberSearchOnlineResult.TotalHitCount > 0 ? true : false;
                        break;
                    case MFSearchButtonType.ZipCode:
                        hitResult = MFSearchAllModel.Instance.ZipCodeSearchOnlineResult.TotalHitCount > 0 ? true : false;
                        break;
                    default:
                        return;
                }
            }
            //オフラインの場合
            else
            {
                switch (type)
                {
                    case MFSearchButtonType.Station:
                        // Offline, only station, address and zip code results exist. Any other
                        // type returns without doing anything.
                        hitResult = MFSearchAllModel.Instance.StationSearchOfflineResults.Count > 0 ? true : false;
                        break;
                    case MFSearchButtonType.Address:
                        hitResult = MFSearchAllModel.Instance.AddressSearchOfflineResults.Count > 0 ? true : false;
                        break;
                    case MFSearchButtonType.ZipCode:
                        hitResult = MFSearchAllModel.Instance.ZipCodeSearchOfflineResults.Count > 0 ? true : false;
                        break;
                    default:
                        return;
                }
            }
            if (true == hitResult)
            {
                //リストを作成
                CreateSearchFreeWordResultDataSource(ConvertToSearchAllType(type));
            }
            else
            {
                //検索を実施する
                SearchFreeWord(ConvertToSearchAllType(type));
            }
        }


        /// <summary>
        /// [ボタン処理]ボタンクリック
        /// </summary>
        private async void OnButtonClickAction(MFSearchButtonType type)
        {
            //インジケータ表示中は無効
            if (IsShowDialogIndicator)
            {
                return;
            }

            switch (type)
            {
                case MFSearchButtonType.Back:
                    //ヘッダー>戻るボタンクリック
                    OnBackButtonClickAction();
                    break;

                // Clearing the keyword also hides the clear button through the KeyWord setter.
                case MFSearchButtonType.KeywordClear:
                    //キーワードクリア
                    this.KeyWord = string.Empty;
                    break;

                // Clearing search results tells the map to drop its plotted results and closes the
                // modal. Commands stay off until the page appears again.
                case MFSearchButtonType.SearchResultClear:
                    //多重起動防止
                    this.CanExecuteCommand = false;

                    //プロット破棄
                    MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
                    {
                        Message = MFPropertyChangedMessage.MFMessage.ClearSearchPlot, Parameter = null
                    }, MFPropertyChangedMessage.MFMessage.ClearSearchPlot.ToString());


                    //検索結果クリア
                    await PopModalAsync();
                    break;

                case MFSearchButtonType.SearchAll:
                    //「全て」のボタンを押されたら「全て」のトップ画面を表示する
                    switch (CurrentScreenType)
                    {
                        // Switching to the "all" range rebuilds the AllTop list through the
                        // CurrentScreenType setter and hides the keyboard. From genre results, the
                        // plotted results are cleared first. From FreeWordResult or AllTop,
                        // nothing happens.
                        case MFSearchMainScreenType.AroundTop:
                            //全てトップ画面を表示
                            this.CurrentScreenType = MFSearchMainScreenType.AllTop;
                            this.Entry.Unfocus();
                            break;

                        case MFSearchMainScreenType.Genre:
                            //全てトップ画面を表示
                            this.CurrentScreenType = MFSearchMainScreenType.AllTop;
                            this.Entry.Unfocus();
                            break;

                        case MFSearchMainScreenType.GenreResult:
                            //プロット破棄
                            MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
                            {
                                Message = MFPropertyChangedMessage.MFMessage.ClearSearchPlot, Parameter = null
                            }, MFPropertyChangedMessage.MFMessage.ClearSearchPlot.ToString());
                            this.CurrentScreenType = MFSearchMainScreenType.AllTop;
                            this.Entry.Unfocus();
                            break;
                        default:
                            //ここに来ることは無い
                            break;
                    }
                    break;

                case MFSearchButtonType.SearchAround:
                    //全てから検索のヒット確認結果表示状態で周辺を押されたら、周辺情報トップを表示する
                    switch (CurrentScreenType)
                    {
                        // The "around" range is reachable from AllTop and FreeWordResult. The
                        // setter builds AroundTop, and ShowSearchAroundTopScreen hides the
                        // free-word tabs.
                        case MFSearchMainScreenType.AllTop:
                        case MFSearchMainScreenType.FreeWordResult:
                            this.CurrentScreenType = MFSearchMainScreenType.AroundTop;
                            this.Entry.Unfocus();
                            break;
                        default:
                            //ここに来ることは無い
                            break;
                    }
                    break;

                case MFSearchButtonType.Station:
                case MFSearchButtonType.Spot:
                case MFSearchButtonType.Address:
                case MFSearchButtonType.Tel:
                case MFSearchButtonType.ZipCode:
                    // A result tab tap acts only when a different tab is currently selected.
                    // Tapping the selected tab, or tapping when no tab is selected, changes
                    // nothing.
                    foreach (MFSearchResultSelectionButtonModel button in SearchResultSelectionButtonModels)
                    {
                        if (true == button.IsSelected)
                        {
                            //すでに選択されているボタンだった場合
                            if (button.Type == type)
                            {
                                break;
                            }
                            else
                            {
                                OnSearchResultSelectionButtonClickAction(type);
                                break;
                            }
                        }
                    }
                    break;
            }
        }


        #endregion


        #endregion


        #region メッセージング

        #region メッセージング登録


        /// <summary>
        /// メッセージング登録
        /// </summary>
        private void SubscribeToMessages()
        {
            //キーワード変更時のメッセージング
            MessagingCenter.Subscribe<MFSearchMessage>(this, MFSearchMessage.MFMessage.ChangeKeyWord.ToString(), (sender) =>
            {
                // Another page can set the search text through ChangeKeyWord. The parameter is
                // expected to be a string; a parameter of another type becomes null through the as
                // cast.
                MFSearchMessage item = sender as MFSearchMessage;
                this.KeyWord = item.Parameter as string;
            });

            //キーボード出力メッセージング
            MessagingCenter.Subscribe<MFSearchMessage>(this, MFSearchMessage.MFMessage.VisibleKeyboard.ToString(), (sender) =>
            {
                // VisibleKeyboard focuses Entry, so Entry must already be assigned when this
                // message arrives.
                this.Entry.Focus();
            });

            //連絡先参照の拒否後メッセージング
            MessagingCenter.Subscribe<MFSearchMessage>(this, MFSearchMessage.MFMessage.DeniedReadContacts.ToString(), (sender) =>
            {
                // When reading contacts is denied, this does the same cleanup as a cancelled pick
                // in OnClosingContactSelection: it detaches the closing handler and enables
                // commands again.
                SearchContact.ClosingContactSelection -= new ContactSelectionClosingEventHandler(OnClosingContactSelection);
                this.CanExecuteCommand = true;
            });


            //フリーワード検索時のメッセージング
            MessagingCenter.Subscribe<MFSearchMessage>(this, MFSearchMessage.MFMessage.SearchFreeWord.ToString(), (sender) =>
            {
                // A SearchFreeWord message from another page sets the keyword and runs the hit
                // check directly, without checking the current screen type.
                this.KeyWord = sender.Parameter as string;
                SearchFreeWordHitConfirmation();
            });

        }
        #endregion


        #region メッセージング解除


        /// <summary>
        /// メッセージング解除
        /// </summary>
        private void UnsubscribeFromMessages()
        {
            //キーワード変更時
            MessagingCenter.Unsubscribe<MFSearchMessage>(this, MFSearchMessage.MFMessage.ChangeKeyWord.ToString());

            //キーボード出力
            MessagingCenter.Unsubscribe<MFSearchMessage>(this, MFSearchMessage.MFMessage.VisibleKeyboard.ToString());

            //連絡先参照の拒否
            MessagingCenter.Unsubscribe<MFSearchMessage>(this, MFSearchMessage.MFMessage.DeniedReadContacts.ToString());

            //フリーワード検索
            MessagingCenter.Unsubscribe<MFSearchMessage>(this, MFSearchMessage.MFMessage.SearchFreeWord.ToString());
        }
        #endregion


        #endregion


        #region コマンド


        /// <summary>
        /// コマンド実行判定処理
        /// </summary>
        /// <param name="arg">パラメータ</param>
        /// <returns>処理可能か否か</returns>
        private Boolean CanExecute(object arg)
        {
            // This is the guard for ItemTappedCommand. It reads the same flag that the navigation
            // methods clear before leaving the screen.
            return CanExecuteCommand;
        }


        #endregion
    }
}
