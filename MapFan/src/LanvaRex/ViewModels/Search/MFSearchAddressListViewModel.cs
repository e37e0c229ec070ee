/*
 * Drives a screen that lists one level of an address hierarchy, whose results are held per level
 * in MFSearchAddressHierarchyModel and read either online or offline as MFSearchManagerModel
 * reports. CreateDataSource turns the current level's results into groups: the parent row first,
 * then kana groups, number groups and a "#" group. It also builds a jump index that points back
 * into those groups. A tapped row either runs the next level's search and pushes a new page one
 * level deeper, or sends the chosen address as a spot through MessagingCenter and closes the
 * modal. The canExecuteCommand flag shuts out taps while a search or a screen change is in
 * progress, and OnAppearing turns taps back on.
 */
namespace LanvaRex.ViewModels.Search
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Common.Message;
    using Common.Message.Parameter;
    using LibBizSearchOnline;
    using MapFan.Models.RouteSearch;
    using MapFan.Models.Search;
    using MapFan.Models.SpotInfo;
    using MapFan.Pages.Search;
    using MapFan.Resources;
    using MapFan.Utility;
    using MapFan.Views.CustomRenderers;
    using Xamarin.Forms;
    using MapFan.ViewModels.Search;

    /// <summary>
    /// 検索 住所階層リスト画面 ビューモデルクラス＜検索＞
    /// </summary>
    public class MFSearchAddressListViewModel : MFSearchViewModelBase
    {
        /// <summary>
        /// 五十音インデックス定義データ
        /// </summary>
        static readonly List<MFSearchJapaneseSyllabaryIndex> japaneseSyllabaryIndexMap;

        /// <summary>
        /// インデックス定義クラス
        /// </summary>
        class MFSearchJapaneseSyllabaryIndex
        {
            /// <summary>
            /// Title is the group header text; StartCharCode and EndCharCode bound an inclusive
            /// range of character codes that is compared with the first character of an item's
            /// Kana.
            /// </summary>
            public string Title { get; set; }
            public int StartCharCode { get; set; }
            public int EndCharCode { get; set; }
        }

        #region Property

        /// <summary>
        /// 住所階層レベル
        /// </summary>
        public MFSearchAddressLevel Level { get; set; }

        /// <summary>
        /// 一つ上の階層レベルの選択ビューモデル
        /// </summary>
        private MFSearchListItemAddressListModel selectedItem;

        /// <summary>
        /// 一つ上の選択項目
        /// </summary>
        private MFSearchListItemAddressListTopModel listTopItem;
        /// <summary>
        /// 一つ上の選択項目
        /// </summary>
        public MFSearchListItemAddressListTopModel ListTopItem
        {
            get
            {
                return this.listTopItem;
            }
            set
            {
                this.SetProperty(ref this.listTopItem, value);
                // The screen title always mirrors the parent row, so assigning null here throws
                // when Title is read.
                this.Title = this.ListTopItem.Title;
            }
        }

        /// <summary>
        /// 階層リストビュー
        /// </summary>
        public MFSearchListView MainListView { get; set; }

        /// <summary>
        /// インデックスリストビューの高さ
        /// </summary>
        private double subListViewHeight;
        /// <summary>
        /// インデックスリストビューの高さ
        /// </summary>
        public double SubListViewHeight
        {
            get
            {
                return this.subListViewHeight;
            }
            set
            {
                // Adds 10 to every height assigned, so a computed 150 is stored as 160.
                double valueHeight = value + 10;

                this.SetProperty(ref this.subListViewHeight, valueHeight);
            }
        }

        /// <summary>
        /// 住所階層のメインデータ
        /// </summary>
        private List<MFSearchGroupListModel> mainDataSource;
        /// <summary>
        /// 住所階層のメインデータ
        /// </summary>
        public List<MFSearchGroupListModel> MainDataSource
        {
            get
            {
                return this.mainDataSource;
            }
            set
            {
                this.SetProperty(ref this.mainDataSource, value);
            }
        }

        /// <summary>
        /// 住所階層のインデックスデータ
        /// </summary>
        private List<MFSearchListItemJumpModel> subDataSource;
        /// <summary>
        /// 住所階層のインデックスデータ
        /// </summary>
        public List<MFSearchListItemJumpModel> SubDataSource
        {
            get
            {
                return this.subDataSource;
            }
            set
            {
                this.SetProperty(ref this.subDataSource, value);
            }
        }


        #endregion

        /// <summary>
        /// Viewの初回表示
        /// </summary>
        private bool isFirstDisplay = true;

        #region Method

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigation">PCLのNavigation</param>
        public MFSearchAddressListViewModel(INavigation navigation)
            : base(navigation)
        {
            // 初期化
            this.Initialize();

            // コマンド生成
            this.OnButtonClickCommand = new Command<MFSearchButtonType>(this.OnButtonClickAction);
            // Only item taps go through the CanExecute gate; button clicks have no can-execute
            // delegate, so OnButtonClickAction checks canExecuteCommand itself.
            this.ItemTappedCommand = new Command<object>(this.ItemTappedAction, this.CanExecute);
        }

        /// <summary>
        /// 五十音インデックス定義データ
        /// </summary>
        static MFSearchAddressListViewModel()
        {
            // Built once per type; the order of entries fixes the order of the kana groups in the
            // list, and the ranges follow one another without overlap, so no code falls in two
            // groups.
            List<MFSearchJapaneseSyllabaryIndex> indexMap = new List<MFSearchJapaneseSyllabaryIndex>();

            // 五十音インデックスを定義
            indexMap.Add(new MFSearchJapaneseSyllabaryIndex { Title = "あ行", StartCharCode = 12449, EndCharCode = 12458 });
            indexMap.Add(new MFSearchJapaneseSyllabaryIndex { Title = "か行", StartCharCode = 12459, EndCharCode = 12468 });
            indexMap.Add(new MFSearchJapaneseSyllabaryIndex { Title = "さ行", StartCharCode = 12469, EndCharCode = 12478 });
            indexMap.Add(new MFSearchJapaneseSyllabaryIndex { Title = "た行", StartCharCode = 12479, EndCharCode = 12489 });
            indexMap.Add(new MFSearchJapaneseSyllabaryIndex { Title = "な行", StartCharCode = 12490, EndCharCode = 12494 });
            indexMap.Add(new MFSearchJapaneseSyllabaryIndex { Title = "は行", StartCharCode = 12495, EndCharCode = 12509 });
            indexMap.Add(new MFSearchJapaneseSyllabaryIndex { Title = "ま行", StartCharCode = 12510, EndCharCode = 12514 });
            indexMap.Add(new MFSearchJapaneseSyllabaryIndex { Title = "や行", StartCharCode = 12515, EndCharCode = 12520 });
            indexMap.Add(new MFSearchJapaneseSyllabaryIndex { Title = "ら行", StartCharCode = 12521, EndCharCode = 12525 });
            indexMap.Add(new MFSearchJapaneseSyllabaryIndex { Title = "わ行", StartCharCode = 12526, EndCharCode = 12531 });

            // Every instance shares this list read-only from CreateDataSource.
            MFSearchAddressListViewModel.japaneseSyllabaryIndexMap = indexMap;
        }

        /// <summary>
        /// データソースの作成
        /// </summary>
        public void CreateDataSource()
        {
            // メインデータ
            List<MFSearchGroupListModel> mainList = new List<MFSearchGroupListModel>();

            // 一つ上の住所階層
            MFSearchGroupListModel listTopModel = new MFSearchGroupListModel();
            // Group 0 always holds just the parent row; the jump index starts at 1 and
            // ScrollToGroupTop counts rows from this group, so it must stay first.
            listTopModel.Add(this.ListTopItem);
            mainList.Add(listTopModel);

            // リストデータ
            List<MFSearchListItemAddressListModel> listData = new List<MFSearchListItemAddressListModel>();

            // リスト内容生成
            if (MFSearchManagerModel.Instance.IsOnline)
            {
                #region オンライン検索
                // Results are stored per level at index Level - 1, so Level must convert to at
                // least 1; a null entry leaves only the parent group on screen.
                MFAddressHierarchySearchOnlineResult searchResult = MFSearchAddressHierarchyModel.Instance.SearchOnlineResults[(int)this.Level - 1];

                //複数該当
                if (searchResult != null)
                {
                    // UniqueId is the item's position in searchResult.Items, and Search and
                    // MoveToMapWithSpot use it to find the same entry again, so it stays valid
                    // even after groups are sorted.
                    for (int index = 0; index < searchResult.Items.Count; index++)
                    {
                        MFSearchListItemAddressListModel model = new MFSearchListItemAddressListModel()
                        {
                            UniqueId = index,
                            Title = searchResult.Items[index].Name,
                            Kana = searchResult.Items[index].Kana,
                            IsKanaVisible = true,
                        };

                        // Only rows at the deepest level lead to the map and carry a full address;
                        // on other levels TappedAction keeps the model's default.
                        if (this.Level == MFSearchAddressLevel.Max)
                        {
                            model.TappedAction = MFSearchListItemTappedAction.MoveToMapWithSpot;
                            model.Accessory = MFUtility.Image(Images.CommonShowMap);
                            // If the parent address ends in a full-width digit, a "－" joins it to
                            // the child name, so "…３" plus "５" becomes "…３－５" rather than "…３５".
                            if (HasFullWidthDigitToEndOfString(ListTopItem.Address))
                            {
                                model.Address = this.ListTopItem.Address + "－" + searchResult.Items[index].Name;
                                model.AddressKana = this.ListTopItem.AddressKana + "－" + searchResult.Items[index].Kana;
                            }
                            else
                            {
                                model.Address = this.ListTopItem.Address + searchResult.Items[index].Name;
                                model.AddressKana = this.ListTopItem.AddressKana + searchResult.Items[index].Kana;
                            }
                        }
                        else
                        {
                            model.Accessory = MFUtility.Image(Images.CommonShowNext);
                        }

                        listData.Add(model);
                    }
                }

                #endregion
            }
            else
            {
                #region オフライン検索
                // Offline rows take this level's part from the AddressDivide and AddressYomiDivide
                // arrays at the same Level - 1 index used for the results.
                var searchResults = MFSearchAddressHierarchyModel.Instance.SearchOfflineResults[(int)this.Level - 1];

                //リスト内容生成
                if (searchResults != null)
                {
                    for (int index = 0; index < searchResults.Count; index++)
                    {
                        MFSearchListItemAddressListModel model = new MFSearchListItemAddressListModel()
                        {
                            UniqueId = index,
                            Title = searchResults[index].AddressDivide[(int)this.Level - 1],
                            Kana = searchResults[index].AddressYomiDivide[(int)this.Level - 1],
                            IsKanaVisible = true,
                        };

                        // 下位の階層があるかどうか
                        if (searchResults[index].LowerLevelExisting == false)
                        {
                            // 下位の階層がない住所
                            model.TappedAction = MFSearchListItemTappedAction.MoveToMapWithSpot;
                            model.Accessory = MFUtility.Image(Images.CommonShowMap);

                            // Unlike the online path, the full address is read directly from the
                            // result rather than built by joining parent and child.
                            model.Address = searchResults[index].Address;
                            model.AddressKana = searchResults[index].AddressYomi;
                        }
                        else
                        {
                            // 下位の階層がある住所
                            model.Accessory = MFUtility.Image(Images.CommonShowNext);
                        }
                        listData.Add(model);
                    }
                }
                #endregion
            }

            // Grouping runs in three stages: kana ranges, then numbers, then "#". Each stage
            // removes what it took from listData, so every row appears in exactly one group.
            if (listData.Count > 0)
            {
                // カテゴリ分け
                foreach (MFSearchJapaneseSyllabaryIndex info in japaneseSyllabaryIndexMap)
                {
                    // カテゴリ条件
                    List<MFSearchListItemAddressListModel> blockList = new List<MFSearchListItemAddressListModel>();
                    // For each code in the range, every item is scanned; because the ranges are
                    // disjoint, an item joins at most one kana group. A null Kana throws here.
                    for (var code = info.StartCharCode; code <= info.EndCharCode; code++)
                    {
                        foreach (MFSearchListItemAddressListModel item in listData)
                        {
                            if (item.Kana.StartsWith(Convert.ToChar(code).ToString()))
                            {
                                blockList.Add(item);
                            }
                        }
                    }

                    if (blockList.Count > 0)
                    {
                        // インデックスセルを生成
                        MFSearchGroupListModel model = new MFSearchGroupListModel();
                        model.HeaderType = MFSearchListHeaderType.Generic;
                        model.HeaderBackgroundColor = Color.FromHex(Colors.CommonPartsBlackFF);
                        model.Title = info.Title;

                        // フリガナ順にソート
                        blockList.Sort((a, b) => { return a.Kana.CompareTo(b.Kana); });
                        // Only ranges with matches get a group, and its rows are ordered by
                        // string.CompareTo on Kana before being added.
                        model.AddRange(blockList);

                        mainList.Add(model);

                        // 条件外のものを再設定
                        foreach (MFSearchListItemAddressListModel blockModel in blockList)
                        {
                            // Removing the grouped rows keeps them out of the number and "#"
                            // stages.
                            listData.Remove(blockModel);
                        }
                    }
                }
            }

            // Rows whose Title does not match any kana range are tried as numbers next.
            if (listData.Count > 0)
            {
                // 数字のリスト生成
                List<MFSearchListItemAddressListModel> numberList = new List<MFSearchListItemAddressListModel>();
                // カテゴリ生成のための数量
                Dictionary<int, int> categoryCount = new Dictionary<int, int>();

                foreach (var item in listData)
                {
                    // 全角数字を半角数字に変換
                    int intData;
                    // Each full-width digit is shifted by its offset from '０' to the matching
                    // ASCII digit, so "１２" becomes "12" and parses to 12; titles with other
                    // characters fail TryParse and fall through to "#".
                    var halfWidthText = Regex.Replace(item.Title, @"[０-９]", p => ((char)(p.Value[0] - '０' + '0')).ToString());
                    if (int.TryParse(halfWidthText, out intData))
                    {
                        int startNum = 0;
                        int endNum = 0;
                        // Buckets are one decade wide at the number's own magnitude: 7 goes to
                        // [1,10), 37 to [30,40), 256 to [200,300), 4821 to [4000,5000) and 56789
                        // to [50000,60000).
                        if (intData < 10)
                        {
                            startNum = 1;
                            endNum = 10;
                        }
                        else if (intData < 100)
                        {
                            startNum = intData / 10 * 10;
                            endNum = startNum + 10;
                        }
                        else if (intData < 1000)
                        {
                            startNum = intData / 100 * 100;
                            endNum = startNum + 100;
                        }
                        else if (intData < 10000)
                        {
                            startNum = intData / 1000 * 1000;
                            endNum = startNum + 1000;
                        }
                        else if (intData < 100000)
                        {
                            startNum = intData / 10000 * 10000;
                            endNum = startNum + 10000;
                        }
                        else
                        {
                            // Values of 100000 or more get no bucket and stay in listData, so they
                            // end up in "#".
                            continue;
                        }

                        // The end of a bucket is fixed by its start, so keeping only the first
                        // entry per start loses nothing.
                        if (!categoryCount.ContainsKey(startNum))
                        {
                            // カテゴリ数の追加
                            categoryCount.Add(startNum, endNum);
                        }
                        numberList.Add(item);
                    }
                }

                // The second pass parses each title again and places it in the bucket whose start
                // is at most the value and whose end is above it; groups are produced in the order
                // the dictionary enumerates its buckets.
                if (numberList.Count > 0)
                {
                    // カテゴリ分け
                    foreach (var numItems in categoryCount)
                    {
                        List<MFSearchListItemAddressListModel> categoryModel = new List<MFSearchListItemAddressListModel>();

                        // カテゴリ追加
                        foreach (var item in numberList)
                        {
                            // 全角数字を半角数字に変換
                            int intData;
                            var halfWidthText = Regex.Replace(item.Title, @"[０-９]", p => ((char)(p.Value[0] - '０' + '0')).ToString());
                            if (int.TryParse(halfWidthText, out intData))
                            {
                                if (intData >= numItems.Key && intData < numItems.Value)
                                {
                                    categoryModel.Add(item);
                                }
                            }
                        }

                        if (categoryModel.Count > 0)
                        {
                            // インデックスセルを生成
                            MFSearchGroupListModel model = new MFSearchGroupListModel();
                            model.HeaderType = MFSearchListHeaderType.Generic;
                            model.HeaderBackgroundColor = Color.FromHex(Colors.CommonPartsBlackFF);
                            // The header is the bucket start, so 37 appears under "30"; rows
                            // within a number group keep their listData order and are not sorted.
                            model.Title = numItems.Key.ToString();

                            foreach (MFSearchListItemAddressListModel listitem in categoryModel)
                            {
                                // Kana is hidden for rows in number groups only.
                                listitem.IsKanaVisible = false;
                            }
                            model.AddRange(categoryModel);

                            mainList.Add(model);
                        }
                    }

                    // 条件外のものを再設定
                    foreach (var item in numberList)
                    {
                        // Rows placed in number groups are removed so that only the rest reach
                        // "#".
                        listData.Remove(item);
                    }
                }
            }

            // Whatever matched no kana range and no number bucket is listed unsorted under "#".
            if (listData.Count > 0)
            {
                //条件にあてはまらないもの
                MFSearchGroupListModel model = new MFSearchGroupListModel();
                model.HeaderType = MFSearchListHeaderType.Generic;
                model.HeaderBackgroundColor = Color.FromHex(Colors.CommonPartsBlackFF);
                model.Title = "#";
                model.AddRange(listData);
                mainList.Add(model);
            }

            // メインリストの設定
            this.MainDataSource = mainList;

            // インデックスリストの作成
            List<MFSearchListItemJumpModel> indexList = new List<MFSearchListItemJumpModel>();
            // Starts at 1 to skip the parent group. Each entry's UniqueId is its group's position
            // in MainDataSource, which ScrollToGroupTop uses. The side list's height is then the
            // entry count times the parsed cell height, plus the 10 the setter adds.
            for (int index = 1; index < this.MainDataSource.Count; index++)
            {
                indexList.Add(new MFSearchListItemJumpModel()
                {
                    Title = this.MainDataSource[index].Title,
                    UniqueId = index,
                });
            }

            // インデックスリストの設定
            this.SubDataSource = indexList;

            // リストビューの高さ設定
            this.SubListViewHeight = this.SubDataSource.Count * double.Parse(Dimensions.SearchJumpListCellHeight);
        }

        /// <summary>
        /// 表示時起動イベント
        /// </summary>
        protected override void OnAppearing()
        {
            // 初回起動イベント
            if (isFirstDisplay)
            {
                // On the first appearance on Android, taps are enabled only 2000 ms later, and the
                // flag is set on the main thread; other platforms enable them at once.
                if (Device.OS == TargetPlatform.Android)
                {
                    Task.Run(async () =>
                    {
                        // 2000msec後処理実施
                        await Task.Delay(2000);
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            this.canExecuteCommand = true;
                        });

                    });
                }
                else
                {
                    this.canExecuteCommand = true;
                }
                // Later appearances, such as coming back from a deeper page, skip the delay and
                // turn taps on again, since screen changes left them off.
                this.isFirstDisplay = false;
                return;
            }
            
            this.canExecuteCommand = true;

        }

        /// <summary>
        /// ハードウェアバックキー押下時に呼び出されます.
        /// </summary>
        protected override void DisabledTappedBack()
        {
            // The hardware back key takes the same path as the back button, including its guards.
            OnButtonClickAction(MFSearchButtonType.Back);
        }

        /// <summary>
        /// 戻るボタンタップ時の処理
        /// </summary>
        protected override void TappedBack()
        {
            // Only an offline search on Android is cancelled when going back; online searches are
            // left to finish.
            if (Device.OS == TargetPlatform.Android && !MFSearchManagerModel.Instance.IsOnline)
            {
                MFSearchAddressHierarchyModel.Instance.CancelOffline();
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void Initialize()
        {
            // バックボタンイメージ
            this.BackButtonImage = MFUtility.Image(Images.CommonBackWhite);
            // 戻るボタンタップ範囲の表示フラグ
            this.EnableBackTappedOnIndicator = true;
        }

        /// <summary>
        /// ボタンタップ時処理
        /// </summary>
        /// <param name="type">ボタンの種類</param>
        private void OnButtonClickAction(MFSearchButtonType type)
        {
            // Clicks are ignored while a dialog indicator is up or taps are disabled.
            if (this.IsShowDialogIndicator || !this.canExecuteCommand)
            {
                return;
            }
            switch (type)
            {
                case MFSearchButtonType.Back:
                    // Disabling taps before popping keeps a second quick tap from popping twice.
                    this.canExecuteCommand = false;
                    // The pop is animated on every platform except Android.
                    this.navigation.PopAsync(Device.OS != TargetPlatform.Android);
                    break;

                default: break;
            }
        }

        /// <summary>
        /// リスト選択時処理
        /// </summary>
        /// <param name="item">ビューモデル。</param>
        private void ItemTappedAction(object item)
        {
            if (this.IsShowDialogIndicator)
            {
                return;
            }

            // The top-model test runs before the list-model test because MoveToMapWithSpot, which
            // takes a list model, is handed a top model; otherwise the parent row would fall into
            // the second branch.
            if (item == null)
            {
                return;
            }
            else if (item is MFSearchListItemAddressListTopModel)
            {
                MFSearchListItemAddressListTopModel unit = item as MFSearchListItemAddressListTopModel;

                // スポット周辺に移動
                if (unit.TappedAction == MFSearchListItemTappedAction.MoveToMapWithSpot)
                {
                    this.MoveToMapWithSpot(unit);
                }
            }
            else if (item is MFSearchListItemAddressListModel)
            {
                MFSearchListItemAddressListModel unit = item as MFSearchListItemAddressListModel;

                //下位階層検索処理実行
                if (unit.TappedAction == MFSearchListItemTappedAction.SearchAddressHierarchy)
                {
                    // 一つ上の階層で選択されたビューモデル
                    this.selectedItem = unit;
                    // selectedItem must be set before Search, which reads its UniqueId to find the
                    // chosen result.
                    this.Search();
                }
                // スポット周辺に移動
                else if (unit.TappedAction == MFSearchListItemTappedAction.MoveToMapWithSpot)
                {
                    this.MoveToMapWithSpot(unit);
                }
            }
            else if (item is MFSearchListItemJumpModel)
            {
                // Jump-index taps scroll the main list only when the entry's TappedAction asks for
                // it.
                MFSearchListItemJumpModel unit = item as MFSearchListItemJumpModel;

                // 行移動処理
                if (unit.TappedAction == MFSearchListItemTappedAction.ScrollToGroupTop)
                {
                    // インデックスリストタップ時処理
                    this.ScrollToGroupTop(unit);
                }
            }
        }

        /// <summary>
        /// 検索を行います。
        /// </summary>
        private async void Search()
        {
            // インジケーター
            this.ShowIndicator = true;

            // Search is async void, so a failure is reported only by the result code or the
            // offline event, never to the caller.
            if (MFSearchManagerModel.Instance.IsOnline)
            {
                MFAddressHierarchySearchOnlineResult searchResult = MFSearchAddressHierarchyModel.Instance.SearchOnlineResults[(int)this.Level - 1];

                // Uses the tapped row's UniqueId as an index into the same result list that
                // CreateDataSource read, to get the codes for the next search.
                var prefCode = searchResult.Items[this.selectedItem.UniqueId].PrefCode;
                var cityCode = searchResult.Items[this.selectedItem.UniqueId].CityCode;
                var chomokuCode = searchResult.Items[this.selectedItem.UniqueId].ChomokuCode;
                var banchiCode = searchResult.Items[this.selectedItem.UniqueId].BanchiCode;

                // オンライン検索実行
                MFSearchResultCode code = await MFSearchAddressHierarchyModel.Instance.SearchOnline(
                    this.Level, prefCode, cityCode, chomokuCode, banchiCode);

                switch (code)
                {
                    case MFSearchResultCode.Success:
                        {
                            // The new parent row keeps the tapped row's UniqueId, so
                            // MoveToMapWithSpot on the next page can find it at index Level - 2.
                            MFSearchListItemAddressListTopModel listTopItem = new MFSearchListItemAddressListTopModel()
                            {
                                UniqueId = this.selectedItem.UniqueId,
                            };

                            // From level Go down, the parent title grows by joining the parent
                            // title with the child name, using "－" when the parent address ends in
                            // a full-width digit.
                            if (this.Level >= MFSearchAddressLevel.Go)
                            {
                                if (HasFullWidthDigitToEndOfString(ListTopItem.Address))
                                {
                                    listTopItem.Title = this.ListTopItem.Title + "－" + searchResult.Items[this.selectedItem.UniqueId].Name;
                                    listTopItem.Kana = this.ListTopItem.Kana + "－" + searchResult.Items[this.selectedItem.UniqueId].Kana;
                                    listTopItem.Address = this.ListTopItem.Address + "－" + searchResult.Items[this.selectedItem.UniqueId].Name;
                                    listTopItem.AddressKana = this.ListTopItem.AddressKana + "－" + searchResult.Items[this.selectedItem.UniqueId].Kana;
                                }
                                else
                                {
                                    listTopItem.Title = this.ListTopItem.Title + searchResult.Items[this.selectedItem.UniqueId].Name;
                                    listTopItem.Kana = this.ListTopItem.Kana + searchResult.Items[this.selectedItem.UniqueId].Kana;
                                    listTopItem.Address = this.ListTopItem.Address + searchResult.Items[this.selectedItem.UniqueId].Name;
                                    listTopItem.AddressKana = this.ListTopItem.AddressKana + searchResult.Items[this.selectedItem.UniqueId].Kana;
                                }
                            }
                            else
                            {
                                // Above Go, the title is just the chosen name, while Address and
                                // AddressKana still build up the full path.
                                listTopItem.Title = searchResult.Items[this.selectedItem.UniqueId].Name;
                                listTopItem.Kana = searchResult.Items[this.selectedItem.UniqueId].Kana;
                                listTopItem.Address = this.ListTopItem.Address + searchResult.Items[this.selectedItem.UniqueId].Name;
                                listTopItem.AddressKana = this.ListTopItem.AddressKana + searchResult.Items[this.selectedItem.UniqueId].Kana;
                            }
                            this.MoveToAddressListScreen(listTopItem);
                        }
                        break;

                    default:
                        // On any code other than Success, the indicator is hidden and the code
                        // decides the alert shown.
                        this.ShowIndicator = false;
                        // エラー
                        this.DisplayAlert(code);
                        break;
                }
            }
            else
            {
                // オフライン検索
                MFSearchAddressHierarchyModel.Instance.CompletedSearchOffline += OnCompletedSearchOffline;

                // The completion handler is attached before SearchOffline starts, so a completion
                // raised during the call is not missed. The data code comes from the same Level -
                // 1 result list using the row's UniqueId.
                var dataCode = MFSearchAddressHierarchyModel.Instance.SearchOfflineResults[(int)this.Level - 1][this.selectedItem.UniqueId].DataCode;

                // オフライン検索
                if (!MFSearchAddressHierarchyModel.Instance.SearchOffline(this.Level,dataCode))
                {
                    // If the search does not start, the handler is removed so it cannot fire for a
                    // later search.
                    MFSearchAddressHierarchyModel.Instance.CompletedSearchOffline -= OnCompletedSearchOffline;
                    this.ShowIndicator = false;
                    this.DisplayAlert(string.Empty, Strings.SearchMessageError, Strings.CommonPartsOK);
                }
            }
        }

        /// <summary>
        /// オフライン検索完了通知
        /// </summary>
        /// <param name="sender">センダー</param>
        /// <param name="args">イベントデータ</param>
        private void OnCompletedSearchOffline(object sender, MFSearchOfflineCompletionEventArgs args)
        {
            // Detaching first means the handler runs once per search, and repeated searches do not
            // pile up handlers on the shared model.
            MFSearchAddressHierarchyModel.Instance.CompletedSearchOffline -= OnCompletedSearchOffline;

            if (args.IsSuccess)
            {
                var searchResults = MFSearchAddressHierarchyModel.Instance.SearchOfflineResults[(int)this.Level - 1];
                // Offline, the full address of the new parent row comes straight from the chosen
                // result rather than by joining.
                MFSearchListItemAddressListTopModel listTopItem = new MFSearchListItemAddressListTopModel()
                {
                    UniqueId = this.selectedItem.UniqueId,
                    Address = searchResults[this.selectedItem.UniqueId].Address,
                    AddressKana = searchResults[this.selectedItem.UniqueId].AddressYomi,
                };

                // Titles follow the same rule as the online path, using this level's part from the
                // divide arrays.
                if (this.Level >= MFSearchAddressLevel.Go)
                {
                    if (HasFullWidthDigitToEndOfString(ListTopItem.Address))
                    {
                        listTopItem.Title = this.ListTopItem.Title + "－" + searchResults[this.selectedItem.UniqueId].AddressDivide[(int)this.Level - 1];
                        listTopItem.Kana = this.ListTopItem.Kana + "－" + searchResults[this.selectedItem.UniqueId].AddressYomiDivide[(int)this.Level - 1];
                    }
                    else
                    {
                        listTopItem.Title = this.ListTopItem.Title + searchResults[this.selectedItem.UniqueId].AddressDivide[(int)this.Level - 1];
                        listTopItem.Kana = this.ListTopItem.Kana + searchResults[this.selectedItem.UniqueId].AddressYomiDivide[(int)this.Level - 1];
                    }
                }
                else
                {
                    listTopItem.Title = searchResults[this.selectedItem.UniqueId].AddressDivide[(int)this.Level - 1];
                    listTopItem.Kana = searchResults[this.selectedItem.UniqueId].AddressYomiDivide[(int)this.Level - 1];
                }
                this.MoveToAddressListScreen(listTopItem);
            }
            else
            {
                this.ShowIndicator = false;
                // A failure with a Cancelled status only hides the indicator; other failures show
                // the error alert.
                if (args.Status != LibLanvaRexSdk.Search.MFXSearchStatus.Cancelled)
                {
                    this.DisplayAlert(string.Empty, Strings.SearchMessageError, Strings.CommonPartsOK);
                }
            }
        }

        /// <summary>
        /// 住所階層リスト画面に移動します。
        /// </summary>
        /// <param name="listTopItem">一番上の住所階層リストビューモデル</param>
        private void MoveToAddressListScreen(MFSearchListItemAddressListTopModel listTopItem)
        {
            // Taps stay off from here until OnAppearing runs again on this page.
            this.canExecuteCommand = false;
            MFSearchAddressListPage page = new MFSearchAddressListPage();
            // The new page is one level deeper and is given its parent row and its list before the
            // indicator is hidden.
            page.setLevel(this.Level + 1);
            page.setListTopItem(listTopItem);
            page.CreateDataSource();

            // インジケーター
            this.ShowIndicator = false;

            // The push runs on the main thread and is animated on every platform except Android.
            Task.Run(()=>
            {
                // UI Threadで処理
                Device.BeginInvokeOnMainThread(() => 
                {
                    // 表示更新
                    this.PushAsync(page, Device.OS != TargetPlatform.Android);
                });
            });
        }

        /// <summary>
        /// スポット周辺に移動
        /// </summary>
        /// <param name="item">ビューモデル。</param>
        private async void MoveToMapWithSpot(MFSearchListItemAddressListModel item)
        {
            // Taps are not turned back on in this method; they stay off until OnAppearing runs
            // again.
            string address = string.Empty;
            // 検索直後に他の検索遷移をされないように暫定処置
            this.canExecuteCommand = false;

            MFSpotInfoModel spotInfo;
            if (MFSearchManagerModel.Instance.IsOnline)
            {
                MFAddressHierarchySearchOnlineResult searchResults;
                // A parent row stands for a choice made on the level above, and its UniqueId
                // indexes that level's results at Level - 2, so it needs Level to convert to at
                // least 2.
                if (item is MFSearchListItemAddressListTopModel)
                {
                    searchResults = MFSearchAddressHierarchyModel.Instance.SearchOnlineResults[(int)this.Level - 2];
                }
                else
                {
                    searchResults = MFSearchAddressHierarchyModel.Instance.SearchOnlineResults[(int)this.Level - 1];
                }
                address = item.Address;
                // Online spot info is built from the chosen result, but its name, reading and
                // address are replaced by the accumulated address strings of the row.
                spotInfo = new MFSpotInfoModel(new MFSpotOnlineSearchResultModel(searchResults.Items[item.UniqueId])
                {
                    Name = item.Address,
                    NameYomi = item.AddressKana,
                    Address = item.Address,
                });
            }
            else
            {
                // オフライン検索
                IList<LibMapFanSdk.Search.MFXAddressCodeSearchResult> searchResults;
                if (item is MFSearchListItemAddressListTopModel)
                {
                    searchResults = MFSearchAddressHierarchyModel.Instance.SearchOfflineResults[(int)this.Level - 2];
                }
                else
                {
                    searchResults = MFSearchAddressHierarchyModel.Instance.SearchOfflineResults[(int)this.Level - 1];
                }
                // Offline, the address and spot info both come from the chosen result rather than
                // from the row.
                address = searchResults[item.UniqueId].Address;
                spotInfo = new MFSpotInfoModel(new MFSpotOfflineAddressSearchResultModel(searchResults[item.UniqueId]));
            }

            // If the search was opened to set a route point, the spot goes back as that point;
            // otherwise it is sent to be plotted on the map.
            if (MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource == MFSearchManagerModel.MFTransitionSource.RoutePointSetting)
            {
                // ルート点設定
                MFRoutePointSettingsParameter settingsParam = new MFRoutePointSettingsParameter()
                {
                    PointType = (MFRouteSearchModel.MFRouteSearchPointType)MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject,
                    SpotInfoModel = spotInfo,
                };

                // The point type is the GenericObject stored when the search was opened, cast to
                // the route point enum.
                MessagingCenter.Send(
                    new MFPropertyChangedMessage()
                    {
                        Message = MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn,
                        Parameter = settingsParam,
                    }, MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn.ToString());

                // The message is sent before the modal is closed.
                await this.PopModalAsync();
            }
            else
            {
                // 画面遷移の場合
                MFPlotSearchResultParameter parameter = new MFPlotSearchResultParameter()
                {
                    SearchWord = address,
                    SearchResultSpotInfoList = new List<MFSpotInfoModel>() { spotInfo },
                };

                // The plot message, with the address as the search word and a one-spot list, is
                // passed as a callback to PopModalAsync rather than sent first.
                await this.PopModalAsync(() =>
                    MessagingCenter.Send(
                    new MFPropertyChangedMessage()
                    {
                        Message = MFPropertyChangedMessage.MFMessage.PlotSearchResult,
                        Parameter = parameter,
                    }, MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString()));
            }
        }

        /// <summary>
        /// インデックスリストタップ時処理
        /// </summary>
        /// <param name="item">ビューモデル。</param>
        private void ScrollToGroupTop(MFSearchListItemJumpModel item)
        {
            // Android scrolls by a flat row index. Example: jumping to group 2 when group 0 has 1
            // row and group 1 has 3 rows gives 1 + (1+1) + (3+1) = 7, since each group adds its
            // rows plus one for its header.
            if (Device.OS == TargetPlatform.Android)
            {
                int index = 1;
                // ここで、対象となるIndex位置を割り出す
                for (int roopCount = 0; roopCount < item.UniqueId; roopCount++)
                {
                    index += MainDataSource[roopCount].Count;
                    // 各Index項目の行数分を計算する
                    index += 1;
                }
                this.MainListView.Scroll(index);
            }
            else
            {
                // Other platforms scroll to the first row of the target group; every group built
                // by CreateDataSource has at least one row.
                var groupModel = this.MainDataSource[item.UniqueId];
                this.MainListView.ScrollTo(groupModel[0], groupModel, ScrollToPosition.Start, false);
            }
        }

        /// <summary>
        /// 末尾が全角数字か判定します。
        /// </summary>
        /// <param name="value">判定テスト</param>
        /// <returns>true:全角数字を含む/false:それ以外</returns>
        private bool HasFullWidthDigitToEndOfString(string value)
        {
            // Checks the last character against ten consecutive character codes; a null value
            // throws.
            for (int count = 65296; count <= 65305; count++)
            {
                if (value.EndsWith(Convert.ToChar(count).ToString()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 操作可能か取得します。
        /// </summary>
        /// <param name="arg">引数</param>
        /// <returns><c>true</c>:実行可能、<c>false</c>:実行不可</returns>
        private bool CanExecute(object arg)
        {
            // Shared by ItemTappedCommand; the flag is changed by OnAppearing, the back button and
            // each screen change.
            return this.canExecuteCommand;
        }

        #endregion
    }
}
