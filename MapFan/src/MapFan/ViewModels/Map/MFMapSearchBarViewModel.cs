/*
 * Holds the state of the map's search bar as one shared instance. It tracks whether a search
 * result or a history entry is shown, the text of each, and whether the result list button
 * appears. The text and flag setters raise change events for the computed DisplayText and
 * button-visibility properties, so bindings follow changes made from anywhere. The five commands
 * change nothing here. Each sends a MessagingCenter message keyed by its enum name, and the
 * subscriber for that key performs the action.
 */
using System;
using System.Windows.Input;
using LanvaRex.Common.Message;
using MapFan.Resources;
using MapFan.Base;
using MapFan.Utility;
using Xamarin.Forms;

namespace MapFan.ViewModels.Map
{
    /// <summary>
    /// 地図画面 検索ボタン付きバーのViewModel
    /// </summary>
    internal class MFMapSearchBarViewModel : MFViewModelBase
    {
        /// <summary>
        /// インスタンス(静的）
        /// </summary>
        static Lazy<MFMapSearchBarViewModel> instance = new Lazy<MFMapSearchBarViewModel>(() =>
        {
            // Created lazily on the first read of Instance; the constructor is private, so this is
            // the only instance.
            return new MFMapSearchBarViewModel();
        });

        /// <summary>
        /// 検索結果表示中フラグ
        /// </summary>
        private bool isSearchResultVisible = false;

        /// <summary>
        /// 検索結果一覧ボタン表示フラグ
        /// </summary>
        private bool isShowSearchResultList = false;

        /// <summary>
        /// 検索文字列
        /// </summary>
        private string searchText = string.Empty;

        /// <summary>
        /// 履歴表示中フラグ
        /// </summary>
        private bool isHistoryVisible = false;

        /// <summary>
        /// 履歴文字列
        /// </summary>
        private string historyText = string.Empty;

        /// <summary>
        /// インスタンスを返します。
        /// </summary>
        public static MFMapSearchBarViewModel Instance
        {
            get { return instance.Value; }
        }

        /// <summary>
        /// 検索結果表示中か否か
        /// </summary>
        public bool IsSearchResultVisible
        {
            get { return isSearchResultVisible; }
            set
            {
                // Raises change events for the three computed properties that read this flag.
                // Without them the clear and search buttons and the bar text would not update.
                SetProperty(ref isSearchResultVisible, value, nameof(IsSearchResultVisible));
                OnPropertyChanged(nameof(IsClearButtonVisible));
                OnPropertyChanged(nameof(IsSearchButtonVisible));
                OnPropertyChanged(nameof(DisplayText));
            }
        }

        /// <summary>
        /// 検索結果一覧ボタンを表示するか否か
        /// </summary>
        public bool IsShowSearchResultList
        {
            get { return isShowSearchResultList; }
            set { SetProperty(ref isShowSearchResultList, value, nameof(IsShowSearchResultList)); }
        }

        /// <summary>
        /// 検索文字列
        /// </summary>
        public string SearchText
        {
            get { return searchText; }
            set
            {
                // DisplayText may show this text, so it is raised too, even when no result is
                // visible.
                SetProperty(ref searchText, value, nameof(SearchText));
                OnPropertyChanged(nameof(DisplayText));
            }
        }

        /// <summary>
        /// 履歴表示中か否か
        /// </summary>
        public bool IsHistoryVisible
        {
            get { return isHistoryVisible; }
            set
            {
                // History visibility feeds the same computed properties as the result flag, so the
                // same three are raised.
                SetProperty(ref isHistoryVisible, value, nameof(IsHistoryVisible));
                OnPropertyChanged(nameof(IsClearButtonVisible));
                OnPropertyChanged(nameof(IsSearchButtonVisible));
                OnPropertyChanged(nameof(DisplayText));
            }
        }

        /// <summary>
        /// 履歴文字列
        /// </summary>
        public string HistoryText
        {
            get { return historyText; }
            set
            {
                // Only DisplayText depends on the history text, so only it is raised with it.
                SetProperty(ref historyText, value, nameof(HistoryText));
                OnPropertyChanged(nameof(DisplayText));
            }
        }

        /// <summary>
        /// バーに表示する文字列（検索結果を履歴より優先）
        /// </summary>
        public string DisplayText
        {
            get
            {
                // A visible search result wins. With both flags true, the bar shows SearchText and
                // never HistoryText.
                if (IsSearchResultVisible)
                {
                    return SearchText;
                }
                if (IsHistoryVisible)
                {
                    return HistoryText;
                }
                // When neither is visible the bar is empty, whatever the stored texts hold.
                return string.Empty;
            }
        }

        /// <summary>
        /// クリアボタンを表示するか否か
        /// </summary>
        public bool IsClearButtonVisible
        {
            // The clear button shows while either a result or history is shown.
            get { return IsSearchResultVisible || IsHistoryVisible; }
        }

        /// <summary>
        /// 周辺検索ボタンを表示するか否か
        /// </summary>
        public bool IsSearchButtonVisible
        {
            // Always the opposite of the clear button, so exactly one of the two is visible at a
            // time.
            get { return !IsClearButtonVisible; }
        }

        /// <summary>
        /// メニューボタン画像
        /// </summary>
        public ImageSource MenuImage
        {
            // Image properties raise no change events; they are read when the binding first
            // resolves.
            get { return MFUtility.Image(Images.SearchBarMenu); }
        }

        /// <summary>
        /// 周辺検索ボタン画像
        /// </summary>
        public ImageSource AroundImage
        {
            get { return MFUtility.Image(Images.SearchBarAround); }
        }

        /// <summary>
        /// クリアボタン画像
        /// </summary>
        public ImageSource ClearImage
        {
            get { return MFUtility.Image(Images.SearchBarClear); }
        }

        /// <summary>
        /// 検索結果一覧ボタン画像
        /// </summary>
        public ImageSource ListImage
        {
            get { return MFUtility.Image(Images.SearchBarList); }
        }

        /// <summary>
        /// メニューボタンタップ時のコマンド
        /// </summary>
        public ICommand MenuTappedCommand { get; private set; }

        /// <summary>
        /// 検索バータップ時のコマンド
        /// </summary>
        public ICommand SearchBarTappedCommand { get; private set; }

        /// <summary>
        /// 周辺検索ボタンタップ時のコマンド
        /// </summary>
        public ICommand AroundTappedCommand { get; private set; }

        /// <summary>
        /// クリアボタンタップ時のコマンド
        /// </summary>
        public ICommand ClearTappedCommand { get; private set; }

        /// <summary>
        /// 検索結果一覧ボタンタップ時のコマンド
        /// </summary>
        public ICommand ListTappedCommand { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private MFMapSearchBarViewModel()
        {
            // Each command is bound to a private method that only sends a message.
            MenuTappedCommand = new Command(TappedMenu);
            SearchBarTappedCommand = new Command(TappedSearchBar);
            AroundTappedCommand = new Command(TappedAround);
            ClearTappedCommand = new Command(TappedClear);
            ListTappedCommand = new Command(TappedList);
        }

        /// <summary>
        /// メニューを表示する
        /// </summary>
        private void TappedMenu()
        {
            // Sends VisibleMenu under its own name as the key. The menu appears only if something
            // subscribes under that key.
            MessagingCenter.Send(new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.VisibleMenu },
                MFPropertyChangedMessage.MFMessage.VisibleMenu.ToString());
        }

        /// <summary>
        /// 検索画面へ遷移する
        /// </summary>
        private void TappedSearchBar()
        {
            // The page push itself happens wherever PushSearch is subscribed.
            MessagingCenter.Send(new MFPushPageMessage { Message = MFPushPageMessage.MFMessage.PushSearch },
                MFPushPageMessage.MFMessage.PushSearch.ToString());
        }

        /// <summary>
        /// 周辺検索ダイアログを表示する
        /// </summary>
        private void TappedAround()
        {
            // Asks for the around-search dialog. This class keeps no state about the dialog.
            MessagingCenter.Send(new MFShowCommonViewMessage { Message = MFShowCommonViewMessage.MFMessage.DialogAround },
                MFShowCommonViewMessage.MFMessage.DialogAround.ToString());
        }

        /// <summary>
        /// 検索結果・履歴のプロットをクリアする
        /// </summary>
        private void TappedClear()
        {
            // The clear button does not reset IsSearchResultVisible or IsHistoryVisible here. That
            // is left to whoever handles ClearSearchAndHistoryPlot.
            MessagingCenter.Send(new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.ClearSearchAndHistoryPlot },
                MFPropertyChangedMessage.MFMessage.ClearSearchAndHistoryPlot.ToString());
        }

        /// <summary>
        /// 検索結果一覧へ遷移する
        /// </summary>
        private void TappedList()
        {
            // Requests the result list page by message, like the other buttons.
            MessagingCenter.Send(new MFPushPageMessage { Message = MFPushPageMessage.MFMessage.PushSearchResult },
                MFPushPageMessage.MFMessage.PushSearchResult.ToString());
        }
    }
}
