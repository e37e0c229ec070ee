/*
 * Drives the screen that lists the prefectures of one region and opens the address list for a
 * tapped prefecture. Assigning RegionType sets the title and rebuilds DataSource from PrefLists.
 * Each row's UniqueId is a prefecture code. A tap stores the row in selectedItem and runs Search.
 * Online, Search awaits a City-level result; offline, it waits for the CompletedSearchOffline
 * event. Both paths look for the entry whose prefecture code equals the tapped UniqueId and push
 * an MFSearchAddressListPage for it. The canExecuteCommand flag is cleared whenever this screen
 * navigates away and set again in OnAppearing, and it blocks the back action and the item
 * command's CanExecute in the meantime.
 */
using LibBizSearchOnline;
using LibMapFanSdk.Search;
using MapFan.Models.Search;
using MapFan.Pages.Search;
using MapFan.Resources;
using MapFan.Utility;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using LanvaRex.ViewModels.Search;
using LibLanvaRexSdk.Search;

namespace MapFan.ViewModels.Search
{
    /// <summary>
    /// Instances are set up by the page with a region type; rows come only from that region's
    /// PrefLists entry.
    /// </summary>
    public class MFSearchPrefListViewModel : MFSearchViewModelBase
    {
        //==========================================================================
        #region メンバー変数
        
        /// <summary>最初の表示かどうか</summary>
        private bool isFirstDisplay = true;
        /// <summary>地域の種類</summary>
        private MFSearchRegionType regionType = MFSearchRegionType.Max;
        /// <summary>選択された要素</summary>
        private MFSearchListItemAddressListModel selectedItem;
        /// <summary>一覧表示用データソース</summary>
        private List<MFSearchListItemAddressListModel> dataSource;

        #endregion

        //==========================================================================
        #region プロパティ

        /// <summary>地域の種類</summary>
        public MFSearchRegionType RegionType
        {
            get
            {
                return regionType;
            }
            set
            {
                // regionType starts as MFSearchRegionType.Max, so the first assignment of any
                // other value always rebuilds the list, while assigning the current value again
                // does nothing.
                if (regionType != value)
                {
                    regionType = value;
                    // The enum value cast to int indexes both RegionList and PrefLists, so the
                    // enum order must match the order of those collections.
                    Title = RegionList[(int)value];
                    // CreateDataSource reads RegionType, so the field must be stored before this
                    // call.
                    CreateDataSource();
                }
            }
        }

        /// <summary>一覧表示用データソース</summary>
        public List<MFSearchListItemAddressListModel> DataSource
        {
            get
            {
                return dataSource;
            }
            set
            {
                SetProperty(ref dataSource, value);
            }
        }

        #endregion

        //==========================================================================
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigation">Navigation</param>
        public MFSearchPrefListViewModel(INavigation navigation) : base(navigation)
        {
            // Sets the back image and allows back taps while the indicator is shown.
            Initialize();
            OnButtonClickCommand = new Command<MFSearchButtonType>(OnButtonClickAction);
            // Only the item command has a CanExecute check; the button command has none, so
            // OnButtonClickAction tests canExecuteCommand itself.
            ItemTappedCommand = new Command<object>(ItemTappedAction, CanExecute);
        }

        #endregion

        //==========================================================================
        #region オーバーライド：MFSearchViewModelBase
        
        /// <summary>
        /// 表示された直後の処理
        /// ※以下はページ遷移終了を検知したらでは処理が早くアニメーションが固まって見えるため、
        /// 　表示された直後に実施している
        /// </summary>
        protected override void OnAppearing()
        {
            // canExecuteCommand is set here on every appearance, including a return from a pushed
            // page.
            if (isFirstDisplay)
            {
                // 初回表示
                if (Device.OS == TargetPlatform.Android)
                {
                    // On Android the first display enables commands only after 2000 ms, with the
                    // flag set on the main thread; until then back clicks are ignored and the item
                    // command's CanExecute is false.
                    Task.Run(async () =>
                    {
                        await Task.Delay(2000);
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            canExecuteCommand = true;
                        });
                    }); 
                }
                else
                {
                    canExecuteCommand = true;
                }
                // Later appearances skip the delay, because this is cleared after the first one.
                isFirstDisplay = false;
            }
            else
            {
                // 再表示時
                canExecuteCommand = true;
            }
        }

        /// <summary>
        /// 有効な戻るタップが行われた直後の処理
        /// </summary>
        protected override void DisabledTappedBack()
        {
            // Routes the back tap through the same guards as the back button, so a back tap during
            // the Android delay or a dialog does nothing.
            OnButtonClickAction(MFSearchButtonType.Back);
        }

        /// <summary>
        /// 戻るタップ直後の処理
        /// </summary>
        protected override void TappedBack()
        {
            // Only Android offline searches are cancelled here; OnCompletedSearchOffline hides the
            // indicator without an alert when the status it receives is Cancelled.
            if (Device.OS == TargetPlatform.Android && !MFSearchManagerModel.Instance.IsOnline)
            {
                MFSearchAddressHierarchyModel.Instance.CancelOffline();
            }
        }

        #endregion
        
        //==========================================================================
        #region メソッド

        /// <summary>
        /// 初期化
        /// </summary>
        private void Initialize()
        {
            BackButtonImage = MFUtility.Image(Images.CommonBackWhite);
            EnableBackTappedOnIndicator = true;
        }

        /// <summary>
        /// ボタン押下時の処理
        /// </summary>
        /// <param name="type">ボタン種別</param>
        private void OnButtonClickAction(MFSearchButtonType type)
        {
            // While a dialog indicator is showing, button presses are dropped.
            if (IsShowDialogIndicator) return;
            if (!canExecuteCommand) return;
            switch (type)
            {
                case MFSearchButtonType.Back:
                    // Clearing the flag before the pop makes a second back tap do nothing until
                    // this screen appears again.
                    canExecuteCommand = false;
                    // The pop is animated on every platform except Android.
                    navigation.PopAsync(Device.OS != TargetPlatform.Android);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Item押下時の処理
        /// </summary>
        /// <param name="item">押下された要素</param>
        private void ItemTappedAction(object item)
        {
            if (IsShowDialogIndicator) return;
            if (item == null) return;
            // Taps carrying any other object type are ignored.
            if (item is MFSearchListItemAddressListModel)
            {
                MFSearchListItemAddressListModel model = item as MFSearchListItemAddressListModel;

                switch (model.TappedAction)
                {
                    case MFSearchListItemTappedAction.SearchAddressHierarchy:
                        // selectedItem must be set before Search, because both search paths and
                        // the offline handler read its UniqueId.
                        selectedItem = model;
                        Search();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// DataSource作成
        /// </summary>
        private void CreateDataSource()
        {
            // The new empty list is assigned first and then filled through the DataSource getter.
            DataSource = new List<MFSearchListItemAddressListModel>();
            // Each dictionary key becomes a row's UniqueId and later serves as the prefecture code
            // for the search; each value becomes the row title.
            Dictionary<int, string> list = PrefLists[(int)RegionType];
            foreach (KeyValuePair<int, string> data in list)
            {
                DataSource.Add(new MFSearchListItemAddressListModel
                {
                    UniqueId = data.Key,
                    Title = data.Value,
                    Accessory = MFUtility.Image(Images.CommonShowNext)
                });
            }
        }

        /// <summary>
        /// 都道府県住所検索
        /// </summary>
        private async void Search()
        {
            // The indicator stays on until a failure branch or MoveToAddressListScreen turns it
            // off.
            ShowIndicator = true;

            if (MFSearchManagerModel.Instance.IsOnline)
            {
                // Asks for City-level entries under the tapped prefecture, passing its code as a
                // decimal string; for example, a UniqueId of 13 is sent as "13", with the other
                // arguments empty.
                MFSearchResultCode result = await MFSearchAddressHierarchyModel.Instance.SearchOnline(MFSearchAddressLevel.City, selectedItem.UniqueId.ToString(), "", "", "");
                switch (result)
                {
                    case MFSearchResultCode.Success:
                        // Only the first online result set is read.
                        MFAddressHierarchySearchOnlineResult onlineResult = MFSearchAddressHierarchyModel.Instance.SearchOnlineResults[0] as MFAddressHierarchySearchOnlineResult;
                        for (int i = 0; i < onlineResult.Items.Count; i++)
                        {
                            // PrefCode is parsed as an int and compared with the tapped code;
                            // int.Parse throws FormatException if it is not numeric.
                            if (selectedItem.UniqueId == int.Parse(onlineResult.Items[i].PrefCode))
                            {
                                // The address list receives the matching item's index i as its
                                // UniqueId, not the prefecture code; for example, a match at index
                                // 2 gives UniqueId 2.
                                MoveToAddressListScreen(new MFSearchListItemAddressListTopModel()
                                {
                                    UniqueId = i,
                                    Title = onlineResult.Items[i].Name,
                                    Kana = onlineResult.Items[i].Kana,
                                    Address = onlineResult.Items[i].Name,
                                    AddressKana = onlineResult.Items[i].Kana
                                });
                                // Only the first matching item is used.
                                break;
                            }
                        }
                        break;
                    
                    default:
                        ShowIndicator = false;
                        // This overload takes the result code itself.
                        DisplayAlert(result);
                        break;
                }
            }
            else
            {
                // The handler is attached before the search starts, so a completion raised during
                // SearchOffline is still received.
                MFSearchAddressHierarchyModel.Instance.CompletedSearchOffline += OnCompletedSearchOffline;
                IList<long> codes = new List<long>();
                // The offline search takes a list of codes; here it holds only the tapped
                // prefecture code.
                codes.Add(selectedItem.UniqueId);
                // A false return means the search did not start, so no completion event is
                // expected.
                bool result = MFSearchAddressHierarchyModel.Instance.SearchOffline(MFSearchAddressLevel.City, codes);
                if (!result)
                {
                    // エラー
                    MFSearchAddressHierarchyModel.Instance.CompletedSearchOffline -= OnCompletedSearchOffline;
                    ShowIndicator = false;
                    DisplayAlert("", Strings.SearchMessageError, Strings.CommonPartsOK);
                }
            }
        }

        /// <summary>
        /// オフラインの検索結果を受け取るイベント
        /// </summary>
        /// <param name="sender">このイベントオブジェクト</param>
        /// <param name="args"></param>
        private void OnCompletedSearchOffline(System.Object sender, MFSearchOfflineCompletionEventArgs args)
        {
            // The handler detaches itself first, so each subscription handles exactly one
            // completion.
            MFSearchAddressHierarchyModel.Instance.CompletedSearchOffline -= OnCompletedSearchOffline;

            if (args.IsSuccess)
            {
                // 成功
                IList<MFXAddressCodeSearchResult> data = MFSearchAddressHierarchyModel.Instance.SearchOfflineResults[0];
                // Only the first offline result list is read, and the first entry whose
                // DataCode[0] equals the tapped code is used.
                for (int i = 0; i < data.Count; i++)
                {
                    if (selectedItem.UniqueId == data[i].DataCode[0])
                    {
                        // The first elements of AddressDivide and AddressYomiDivide give the title
                        // and kana, while Address and AddressYomi hold the whole address.
                        MoveToAddressListScreen(new MFSearchListItemAddressListTopModel()
                        {
                            UniqueId = i,
                            Title = data[i].AddressDivide[0],
                            Kana = data[i].AddressYomiDivide[0],
                            Address = data[i].Address,
                            AddressKana = data[i].AddressYomi
                        });
                        break;
                    }
                }
            }
            else
            {
                // 失敗
                ShowIndicator = false;
                // A cancelled search only hides the indicator and shows no alert.
                if (args.Status != MFXSearchStatus.Cancelled)
                {
                    // Only non-cancelled failures show the generic search error.
                    DisplayAlert("", Strings.SearchMessageError, Strings.CommonPartsOK);
                }
            }
        }

        /// <summary>
        /// 市区町村住所遷移
        /// </summary>
        /// <param name="listTopItem">選択された要素</param>
        private void MoveToAddressListScreen(MFSearchListItemAddressListTopModel listTopItem)
        {
            // Blocks further taps and back presses until this screen appears again.
            canExecuteCommand = false;
            MFSearchAddressListPage page = new MFSearchAddressListPage();
            // The new page is given the Chomoku level, the header item and its data source before
            // it is pushed.
            page.setLevel(MFSearchAddressLevel.Chomoku);
            page.setListTopItem(listTopItem);
            page.CreateDataSource();
            // The indicator is hidden before the push is queued.
            ShowIndicator = false;
            // The push is posted back to the main thread from a pool thread, so it runs after the
            // current call has returned.
            Task.Run(() =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    PushAsync(page, Device.OS != TargetPlatform.Android);
                });
            });
        }

        /// <summary>
        /// コマンド実行許可条件
        /// </summary>
        /// <param name="arg">パラメータ</param>
        /// <returns>コマンド実行許可条件</returns>
        private bool CanExecute(object arg)
        {
            // Returns the shared flag that OnAppearing sets and navigation clears.
            return canExecuteCommand;
        }

        #endregion
    }
}
