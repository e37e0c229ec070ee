/*
 * MFSearchViewModelBase.cs
 * ﾋﾞｭｰﾓﾃﾞﾙ 検索関連基底ｸﾗｽ
 * 
 * @since 2016/11/09
 */

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using MapFan.Base;

namespace LanvaRex.ViewModels.Search
{
    /// <summary>
    /// ﾋﾞｭｰﾓﾃﾞﾙ 検索関連基底ｸﾗｽ
    /// </summary>
    /// <seealso cref="LanvaRex.Base.MFViewModelBase" />
    public class MFSearchViewModelBase : MFViewModelBase
    {
        /// <summary>
        /// 地方名
        /// </summary>
        protected static readonly List<string> RegionList = new List<string>()
        {
            MapFan.Resources.Strings.SearchPartsRegionHokkaidoTohoku,
            MapFan.Resources.Strings.SearchPartsRegionKoshinetsuHokuriku,
            MapFan.Resources.Strings.SearchPartsRegionKanto,
            MapFan.Resources.Strings.SearchPartsRegionTokai,
            MapFan.Resources.Strings.SearchPartsRegionKinki,
            MapFan.Resources.Strings.SearchPartsRegionChugoku,
            MapFan.Resources.Strings.SearchPartsRegionShikoku,
            MapFan.Resources.Strings.SearchPartsRegionKyushuOkinawa,
            ""
        };

        /// <summary>
        /// 都道府県名
        /// </summary>
        protected static readonly List<Dictionary<int, string>> PrefLists = new List<Dictionary<int, string>>()
        {
            // 北海道+東北
            new Dictionary<int, string>(){
                {1, MapFan.Resources.Strings.SearchPartsPrefHokkaido},
                {2, MapFan.Resources.Strings.SearchPartsPrefAomori},
                {3, MapFan.Resources.Strings.SearchPartsPrefIwate},
                {4, MapFan.Resources.Strings.SearchPartsPrefMiyagi},
                {5, MapFan.Resources.Strings.SearchPartsPrefAkita},
                {6, MapFan.Resources.Strings.SearchPartsPrefYamagata},
                {7, MapFan.Resources.Strings.SearchPartsPrefFukushima}
            },
            // 甲信越+北陸
            new Dictionary<int, string>(){
                {15, MapFan.Resources.Strings.SearchPartsPrefNiigata},
                {16, MapFan.Resources.Strings.SearchPartsPrefToyama},
                {17, MapFan.Resources.Strings.SearchPartsPrefIshikawa},
                {18, MapFan.Resources.Strings.SearchPartsPrefFukui},
                {19, MapFan.Resources.Strings.SearchPartsPrefYamanashi},
                {20, MapFan.Resources.Strings.SearchPartsPrefNagano}
            },
            // 関東
            new Dictionary<int, string>(){
                {8, MapFan.Resources.Strings.SearchPartsPrefIbaraki},
                {9, MapFan.Resources.Strings.SearchPartsPrefTochigi},
                {10, MapFan.Resources.Strings.SearchPartsPrefGunma},
                {11, MapFan.Resources.Strings.SearchPartsPrefSaitama},
                {12, MapFan.Resources.Strings.SearchPartsPrefChiba},
                {13, MapFan.Resources.Strings.SearchPartsPrefTokyo},
                {14, MapFan.Resources.Strings.SearchPartsPrefKanagawa}
            },
            // 東海
            new Dictionary<int, string>(){
                {21, MapFan.Resources.Strings.SearchPartsPrefGifu},
                {22, MapFan.Resources.Strings.SearchPartsPrefShizuoka},
                {23, MapFan.Resources.Strings.SearchPartsPrefAichi},
                {24, MapFan.Resources.Strings.SearchPartsPrefMie}
            },
            // 近畿
            new Dictionary<int, string>(){
                {25, MapFan.Resources.Strings.SearchPartsPrefShiga},
                {26, MapFan.Resources.Strings.SearchPartsPrefKyoto},
                {27, MapFan.Resources.Strings.SearchPartsPrefOsaka},
                {28, MapFan.Resources.Strings.SearchPartsPrefHyogo},
                {29, MapFan.Resources.Strings.SearchPartsPrefNara},
                {30, MapFan.Resources.Strings.SearchPartsPrefWakayama}
            },
            // 中国
            new Dictionary<int, string>(){
                {31, MapFan.Resources.Strings.SearchPartsPrefTottori},
                {32, MapFan.Resources.Strings.SearchPartsPrefShimane},
                {33, MapFan.Resources.Strings.SearchPartsPrefOkayama},
                {34, MapFan.Resources.Strings.SearchPartsPrefHiroshima},
                {35, MapFan.Resources.Strings.SearchPartsPrefYamaguchi}
            },
            // 四国
            new Dictionary<int, string>(){
                {36, MapFan.Resources.Strings.SearchPartsPrefTokushima},
                {37, MapFan.Resources.Strings.SearchPartsPrefKagawa},
                {38, MapFan.Resources.Strings.SearchPartsPrefEhime},
                {39, MapFan.Resources.Strings.SearchPartsPrefKochi}
            },
            // 九州+沖縄
            new Dictionary<int, string>(){
                {40, MapFan.Resources.Strings.SearchPartsPrefFukuoka},
                {41, MapFan.Resources.Strings.SearchPartsPrefSaga},
                {42, MapFan.Resources.Strings.SearchPartsPrefNagasaki},
                {43, MapFan.Resources.Strings.SearchPartsPrefKumamoto},
                {44, MapFan.Resources.Strings.SearchPartsPrefOita},
                {45, MapFan.Resources.Strings.SearchPartsPrefMiyazaki},
                {46, MapFan.Resources.Strings.SearchPartsPrefKagoshima},
                {47, MapFan.Resources.Strings.SearchPartsPrefOkinawa},
            }
        };

        /// <summary>
        /// 定数 指定なし
        /// </summary>
        protected const int NoCode = -1;

        /// <summary>
        /// 遷移情報
        /// </summary>
        protected INavigation navigation;

        /// <summary>
        /// 遷移可否
        /// </summary>
        protected bool canExecuteCommand;

        /// <summary>
        /// 戻る画像
        /// </summary>
        private ImageSource backButtonImage;

        /// <summary>
        /// タイトル
        /// </summary>
        private string title = string.Empty;

        /// <summary>
        /// 検索結果削除ボタン(ﾅﾋﾞｹﾞｰｼｮﾝﾊﾞｰ用)画像
        /// </summary>
        private ImageSource searchResultClearButtonImage;

        /// <summary>
        /// フラグ 検索結果削除ボタン(ﾅﾋﾞｹﾞｰｼｮﾝﾊﾞｰあり)表示
        /// </summary>
        private bool isSearchResultClearButtonOnNavigationBarVisible;

        /// <summary>
        /// フラグ 検索結果削除ボタン(検索ﾊﾞｰあり)表示
        /// </summary>
        private bool isSearchResultClearButtonOnSearchBarVisible;

        /// <summary>
        /// W003_戻るﾎﾞﾀﾝ画像 を取得、設定する
        /// </summary>
        public ImageSource BackButtonImage
        {
            get
            {
                return this.backButtonImage;
            }

            set
            {
                // The parking brand list sets this once in its Initialize, to the white common
                // back image.
                this.SetProperty(ref this.backButtonImage, value);
            }
        }

        /// <summary>
        /// T001_画面ﾀｲﾄﾙ を取得、設定する
        /// </summary>
        public string Title
        {
            get
            {
                return this.title;
            }

            set
            {
                // Title starts as an empty string rather than null. Derived view models set it
                // during their own initialization.
                this.SetProperty(ref this.title, value);
            }
        }

        /// <summary>
        /// 検索結果削除ボタン(ﾅﾋﾞｹﾞｰｼｮﾝﾊﾞｰ用)画像 を取得、設定する
        /// </summary>
        public ImageSource SearchResultClearButtonImage
        {
            get
            {
                return this.searchResultClearButtonImage;
            }

            set
            {
                // The navigation-bar clear button's image is stored here and kept separate from
                // the two visibility flags below.
                this.SetProperty(ref this.searchResultClearButtonImage, value);
            }
        }

        /// <summary>
        /// 検索結果削除ボタン(ﾅﾋﾞｹﾞｰｼｮﾝﾊﾞｰあり)表示フラグ を取得、設定する
        /// </summary>
        public bool IsSearchResultClearButtonOnNavigationBarVisible
        {
            get
            {
                return this.isSearchResultClearButtonOnNavigationBarVisible;
            }

            set
            {
                // The navigation-bar flag and the search-bar flag are independent, so both, one or
                // neither clear button can be shown.
                this.SetProperty(ref this.isSearchResultClearButtonOnNavigationBarVisible, value);
            }
        }

        /// <summary>
        /// 検索結果削除ボタン(検索ﾊﾞｰあり)表示フラグ を取得、設定する
        /// </summary>
        public bool IsSearchResultClearButtonOnSearchBarVisible
        {
            get
            {
                return this.isSearchResultClearButtonOnSearchBarVisible;
            }

            set
            {
                // The search-bar flag is set through SetProperty, like the other bound properties
                // in this class.
                this.SetProperty(ref this.isSearchResultClearButtonOnSearchBarVisible, value);
            }
        }

        /// <summary>
        /// ﾎﾞﾀﾝ選択通知 を取得する
        /// </summary>
        public ICommand OnButtonClickCommand { get; protected set; }

        /// <summary>
        /// アイコン/文言選択通知 を取得する
        /// </summary>
        public ICommand ItemTappedCommand { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MFSearchViewModelBase"/> class.
        /// </summary>
        /// <param name="navigation">Navigation</param>
        public MFSearchViewModelBase(INavigation navigation)
        {
            // The navigation given here is used directly for PopModalAsync. PushAsync and the
            // DisplayAlert overloads instead search its ModalStack for a NavigationPage.
            this.navigation = navigation;

            // Every search view model sets the base Message to the search indicator text.
            this.Message = MapFan.Resources.Strings.SearchIndicatorMessage;

            // タップ無効
            this.EnableBackTappedOnIndicator = false;
            // Both back-related flags are set to false once in this constructor. A subclass that
            // needs either one enabled must set it after calling this base constructor.
            this.EnablePopoutViewByBackTapped = false;
        }

        /// <summary>
        /// Pushes the asynchronous.
        /// </summary>
        /// <param name="nextPage">The next page.</param>
        protected async void PushAsync(Page nextPage, bool isAnimation = true)
        {
            // NavigationPageを探す
            foreach (var current in this.navigation.ModalStack)
            {
                // The modal stack is scanned in its enumeration order, and the first
                // NavigationPage found receives the push. If the stack holds no NavigationPage,
                // nothing is pushed and no error is raised.
                if (current is NavigationPage)
                {
                    // The page goes onto that NavigationPage's own navigation, not onto
                    // this.navigation, so it lands inside the modal navigation stack. isAnimation
                    // defaults to true; the map path passes false.
                    await current.Navigation.PushAsync(nextPage, isAnimation);
                    // Returning after the first match means at most one page is pushed per call.
                    return;
                }
            }
        }

        /// <summary>
        /// Pops the modal asynchronous.
        /// </summary>
        /// <param name="preprocessing">前処理を行うｱｸｼｮﾝ</param>
        protected async Task PopModalAsync(Action preprocessing = null)
        {
            // 前処理実行
            if (preprocessing != null)
            {
                // The action runs synchronously before the pop, while the modal is still on
                // screen. A null action is skipped and only the pop happens.
                preprocessing.Invoke();
            }

            // The topmost modal is popped without animation. The task is awaited, so callers that
            // await this method continue only after the pop.
            await this.navigation.PopModalAsync(false);
        }

        /// <summary>
        /// Displays an alert dialog to the user with a title, message, and cancel button.
        /// </summary>
        /// <param name="resultCode">探索結果値.</param>
        protected void DisplayAlert(LibBizSearchOnline.MFSearchResultCode resultCode)
        {
            // A Success code shows nothing, so callers may pass any result code without checking
            // it first.
            if (resultCode != LibBizSearchOnline.MFSearchResultCode.Success)
            {
                // Only NetworkError gets the titled network message. Every other non-success code
                // falls to the generic message with an empty title.
                if (resultCode == LibBizSearchOnline.MFSearchResultCode.NetworkError)
                    DisplayAlert(MapFan.Resources.Strings.SearchTitleError,
                        MapFan.Resources.Strings.SearchMessageNetworkError,
                        MapFan.Resources.Strings.CommonPartsOK);

                else
                    // 汎用ｴﾗｰ表示
                    DisplayAlert("",
                        MapFan.Resources.Strings.SearchMessageError,
                        MapFan.Resources.Strings.CommonPartsOK);
            }
        }

        /// <summary>
        /// Displays an alert dialog to the user with a title, message, and cancel button.
        /// </summary>
        /// <param name="title">表示する警告のタイトル</param>
        /// <param name="message">表示するメッセージ</param>
        /// <param name="cancel">Text to be displayed on the 'Cancel' button</param>
        protected void DisplayAlert(string title, string message, string cancel)
        {
            // The alert uses the same first-NavigationPage rule as PushAsync. If the modal stack
            // has none, no alert is shown and the call returns quietly.
            foreach (var current in this.navigation.ModalStack)
            {
                if (current is NavigationPage)
                {
                    // The Task from Page.DisplayAlert is not awaited. This method returns once the
                    // alert is requested, not when the user dismisses it.
                    current.DisplayAlert(title, message, cancel);
                    // Returning here keeps a second NavigationPage in the stack from showing a
                    // duplicate alert.
                    return;
                }
            }
        }

        /// <summary>
        /// Displays an alert dialog to the user with a title, message, accept button, and cancel button.  
        /// </summary>
        /// <param name="title">表示する警告のタイトル</param>
        /// <param name="message">表示するメッセージ</param>
        /// <param name="accept">Text to be displayed on the 'Accept' button.</param>
        /// <param name="cancel">Text to be displayed on the 'Cancel' button.</param>
        protected async Task<bool> DisplayAlert(string title, string message, string accept, string cancel)
        {
            // This overload waits for the user's choice, unlike the single-button one.
            foreach (var current in this.navigation.ModalStack)
            {
                if (current is NavigationPage)
                {
                    // Page.DisplayAlert yields true when the accept button is pressed and false
                    // for cancel.
                    return await current.DisplayAlert(title, message, accept, cancel);
                }
            }

            // With no NavigationPage in the modal stack, the result is false, the same as a
            // cancel.
            return false;
        }
    }
}
