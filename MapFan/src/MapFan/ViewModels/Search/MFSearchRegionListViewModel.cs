/*
 * Drives the top screen of address-tree search, which shows a fixed list of eight regions and
 * moves to the prefecture list for a tapped region. A tap stores the row in selectedItem and runs
 * a Pref-level search for all prefectures, either by awaiting an online result or by waiting for
 * the CompletedSearchOffline event. Either result is accepted only if every prefecture code listed
 * in PrefLists for the tapped region appears in it. Then an MFSearchPrefListPage is pushed with
 * the row index as its region type. The canExecuteCommand flag is cleared when this screen
 * navigates away and set again in OnAppearing, and it gates back presses and the item command.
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

namespace MapFan.ViewModels.Search
{
    /// <summary>
    /// The row indices 0 to 7 double as the region indices used by RegionList, PrefLists and
    /// MFSearchRegionType.
    /// </summary>
    public class MFSearchRegionListViewModel : MFSearchViewModelBase
    {
        //==========================================================================
        #region メンバー変数
        
        /// <summary>選択された要素</summary>
        private MFSearchListItemAddressListModel selectedItem;
        /// <summary>一覧表示用データソース</summary>
        private List<MFSearchListItemAddressListModel> dataSource;

        #endregion

        //==========================================================================
        #region プロパティ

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
        public MFSearchRegionListViewModel(INavigation navigation) : base(navigation)
        {
            // Builds the rows before the commands exist, so DataSource is ready when the page
            // binds.
            Initialize();
            OnButtonClickCommand = new Command<MFSearchButtonType>(OnButtonClickAction);
            // The item command uses CanExecute, while OnButtonClickAction checks canExecuteCommand
            // itself.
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
            // Unlike the prefecture list, this screen enables commands on every appearance with no
            // Android delay.
            canExecuteCommand = true;
        }

        /// <summary>
        /// 有効な戻るタップが行われた直後の処理
        /// </summary>
        protected override void DisabledTappedBack()
        {
            // Sends the back tap through OnButtonClickAction, so the dialog and canExecuteCommand
            // guards apply.
            OnButtonClickAction(MFSearchButtonType.Back);
        }

        /// <summary>
        /// 戻るタップ直後の処理
        /// </summary>
        protected override void TappedBack()
        {
            // Only Android offline searches are cancelled; OnCompletedSearchOffline does not alert
            // when it receives the Cancelled status.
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
            // The screen title is fixed here, unlike the prefecture list, whose title follows the
            // region.
            Title = Strings.SearchFunctionSearchAddressTree;
            BackButtonImage = MFUtility.Image(Images.CommonBackWhite);

            List<MFSearchListItemAddressListModel> dataSourceList = new List<MFSearchListItemAddressListModel>();
            // Each UniqueId equals its RegionList index and is later cast to MFSearchRegionType
            // and used as a PrefLists index, so all three orders must agree.
            dataSourceList.Add(new MFSearchListItemAddressListModel() { UniqueId = 0, Title = RegionList[0], Accessory = MFUtility.Image(Images.CommonShowNext) });
            dataSourceList.Add(new MFSearchListItemAddressListModel() { UniqueId = 1, Title = RegionList[1], Accessory = MFUtility.Image(Images.CommonShowNext) });
            dataSourceList.Add(new MFSearchListItemAddressListModel() { UniqueId = 2, Title = RegionList[2], Accessory = MFUtility.Image(Images.CommonShowNext) });
            dataSourceList.Add(new MFSearchListItemAddressListModel() { UniqueId = 3, Title = RegionList[3], Accessory = MFUtility.Image(Images.CommonShowNext) });
            dataSourceList.Add(new MFSearchListItemAddressListModel() { UniqueId = 4, Title = RegionList[4], Accessory = MFUtility.Image(Images.CommonShowNext) });
            dataSourceList.Add(new MFSearchListItemAddressListModel() { UniqueId = 5, Title = RegionList[5], Accessory = MFUtility.Image(Images.CommonShowNext) });
            dataSourceList.Add(new MFSearchListItemAddressListModel() { UniqueId = 6, Title = RegionList[6], Accessory = MFUtility.Image(Images.CommonShowNext) });
            dataSourceList.Add(new MFSearchListItemAddressListModel() { UniqueId = 7, Title = RegionList[7], Accessory = MFUtility.Image(Images.CommonShowNext) });
            // The whole list is assigned once, after it is filled.
            DataSource = dataSourceList;

            // Back taps are allowed while the indicator is shown.
            EnableBackTappedOnIndicator = true;
        }

        /// <summary>
        /// ボタン押下時の処理
        /// </summary>
        /// <param name="type">ボタン種別</param>
        private void OnButtonClickAction(MFSearchButtonType type)
        {
            if (IsShowDialogIndicator) return;
            // A second back press after the first is ignored until this screen appears again.
            if (!canExecuteCommand) return;
            switch (type)
            {
                case MFSearchButtonType.Back:
                    canExecuteCommand = false;
                    // This pop uses the default animation on all platforms, while the prefecture
                    // list's pop is unanimated on Android.
                    navigation.PopAsync();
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
            // Only address-list rows are handled; any other tapped object is ignored.
            if (item is MFSearchListItemAddressListModel)
            {
                MFSearchListItemAddressListModel model = item as MFSearchListItemAddressListModel;

                switch (model.TappedAction)
                {
                    case MFSearchListItemTappedAction.SearchAddressHierarchy:
                        // selectedItem must be set first, because both completeness checks and
                        // MoveToPrefListScreen read its UniqueId.
                        selectedItem = model;
                        Search();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 地域住所検索
        /// </summary>
        private async void Search()
        {
            // The indicator stays on until a failure branch or MoveToPrefListScreen hides it.
            ShowIndicator = true;

            if (MFSearchManagerModel.Instance.IsOnline)
            {
                // A Pref-level search with empty codes fetches prefectures without a filter; the
                // tapped region is checked only afterwards.
                MFSearchResultCode result = await MFSearchAddressHierarchyModel.Instance.SearchOnline(MFSearchAddressLevel.Pref, "", "", "", "");
                switch (result)
                {
                    case MFSearchResultCode.Success:

                        // Success from the search alone is not enough; the result must also
                        // contain every prefecture of the region.
                        if (CheckSearchResultOnline())
                        {
                            // 正常
                            MoveToPrefListScreen();
                        }
                        else
                        {
                            // エラー
                            // 地域が検索結果に存在しない場合は異常
                            ShowIndicator = false;
                            // An incomplete result shows the same generic error as a failed
                            // search.
                            DisplayAlert("", Strings.SearchMessageError, Strings.CommonPartsOK);
                        }

                        break;

                    default:
                        ShowIndicator = false;
                        // This overload shows an alert chosen from the result code.
                        DisplayAlert(result);
                        break;
                }
            }
            else
            {
                // Attaching the handler before starting means a completion raised during
                // SearchOffline is still handled.
                MFSearchAddressHierarchyModel.Instance.CompletedSearchOffline += OnCompletedSearchOffline;
                // The empty code list matches the online call, which sends no codes.
                IList<long> codes = new List<long>();
                bool result = MFSearchAddressHierarchyModel.Instance.SearchOffline(MFSearchAddressLevel.Pref, codes);
                // A false return means the search did not start, so the handler is detached at
                // once and an error is shown.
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

                if (CheckSearchResultOffline())
                {
                    // 正常
                    MoveToPrefListScreen();
                }
                else
                {
                    // エラー
                    // 地域が検索結果に存在しない場合は異常
                    ShowIndicator = false;
                    // An incomplete offline result is reported like a failed search.
                    DisplayAlert("", Strings.SearchMessageError, Strings.CommonPartsOK);
                }
            }
            else
            {
                // 失敗
                ShowIndicator = false;
                // A cancelled search hides the indicator without an alert.
                if (args.Status != LibLanvaRexSdk.Search.MFXSearchStatus.Cancelled)
                {
                    // Only failures whose status is not Cancelled show an alert.
                    DisplayAlert("", Strings.SearchMessageError, Strings.CommonPartsOK);
                }
            }
        }

        /// <summary>
        /// オンラインの検索結果の地域一覧が完全かをチェックする
        /// </summary>
        /// <returns>完全か</returns>
        private bool CheckSearchResultOnline()
        {
            // The as-cast yields null if the first result is not an
            // MFAddressHierarchySearchOnlineResult, and the null check treats that as incomplete.
            MFAddressHierarchySearchOnlineResult data = MFSearchAddressHierarchyModel.Instance.SearchOnlineResults[0] as MFAddressHierarchySearchOnlineResult;
            if (data == null)
            {
                // 検索できない場合は異常
                return false;
            }

            // Every prefecture of the tapped region must match some item; for example, if a region
            // lists three prefectures and only two appear in the result, the method returns false.
            foreach (KeyValuePair<int, string> pref in PrefLists[selectedItem.UniqueId])
            {
                bool result = false;
                foreach (MFAddressHierarchySearchOnlineResultItem dataItem in data.Items)
                {
                    // The string PrefCode is parsed with int.Parse, which throws FormatException
                    // if it is not numeric.
                    if (pref.Key == int.Parse(dataItem.PrefCode))
                    {
                        result = true;
                        break;
                    }
                }
                if (result == false)
                {
                    // 都道府県が検索結果に存在しない場合は異常
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// オフラインの検索結果の地域一覧が完全かをチェックする
        /// </summary>
        /// <returns>完全か</returns>
        private bool CheckSearchResultOffline()
        {
            // Only the first offline result list is checked; a null list counts as incomplete.
            IList < MFXAddressCodeSearchResult > data = MFSearchAddressHierarchyModel.Instance.SearchOfflineResults[0];
            if (data == null)
            {
                // 検索できない場合は異常
                return false;
            }

            // This is the same all-prefectures-present rule as the online check, applied to the
            // offline entries.
            foreach (KeyValuePair<int, string> pref in PrefLists[selectedItem.UniqueId])
            {
                bool result = false;
                foreach (MFXAddressCodeSearchResult dataItem in data)
                {
                    // The first element of DataCode is the value compared with the prefecture
                    // code.
                    if (pref.Key == dataItem.DataCode[0])
                    {
                        result = true;
                        break;
                    }
                }
                if (result == false)
                {
                    // 都道府県が検索結果に存在しない場合は異常
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 都道府県遷移
        /// </summary>
        private void MoveToPrefListScreen()
        {
            // Blocks further taps and back presses until this screen appears again.
            canExecuteCommand = false;
            MFSearchPrefListPage page = new MFSearchPrefListPage();
            // The tapped row's index is cast to the region enum, which relies on the row order
            // matching MFSearchRegionType.
            page.setRegionType((MFSearchRegionType)selectedItem.UniqueId);
            ShowIndicator = false;
            // The push is posted back to the main thread from a pool thread, so it runs after the
            // current call has returned; it is unanimated on Android.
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
