/*
 * MFSearchParkingBrandListViewModel.cs
 * ﾋﾞｭｰﾓﾃﾞﾙ 駐車場検索リスト情報
 * 
 * @since 2016/11/14
 */

using System;
using System.Collections.Generic;
using Xamarin.Forms;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using MapFan.Models.Search;
using MapFan.Pages.Search;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.ViewModels.Search;

namespace LanvaRex.ViewModels.Search
{
    /// <summary>
    /// ﾋﾞｭｰﾓﾃﾞﾙ 駐車場検索リスト情報
    /// </summary>
    /// <seealso cref="LanvaRex.ViewModels.Search.MFSearchViewModelBase" />
    public class MFSearchParkingBrandListViewModel : MFSearchViewModelBase
    {
        /// <summary>
        /// 駐車場検索リスト
        /// </summary>
        private List<MFSearchListItemParkingBrandListModel> dataSource;

        /// <summary>
        /// W002_リスト を取得、設定する
        /// </summary>
        public List<MFSearchListItemParkingBrandListModel> DataSource
        {
            // DataSource is read from the field and written through SetProperty. Initialize
            // replaces the whole list once and then adds to it in place.
            get
            {
                return this.dataSource;
            }

            set
            {
                this.SetProperty(ref this.dataSource, value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MFSearchParkingBrandListViewModel"/> class.
        /// </summary>
        /// <param name="navigation">Navigation</param>
        public MFSearchParkingBrandListViewModel(INavigation navigation)
            : base(navigation)
        {
            // Initialize runs before the commands are created. Title, back image and list rows are
            // therefore filled in as soon as the view model exists.
            this.Initialize();

            // The button command has no can-execute check. Back is never blocked by
            // canExecuteCommand, only by the indicator guard in OnButtonClickAction.
            this.OnButtonClickCommand = new Command<MFSearchButtonType>(this.OnButtonClickAction);
            // Item taps are gated by CanExecute, which returns canExecuteCommand. That flag starts
            // false, OnAppearing sets it true, and every navigation path in this class sets it
            // false again before leaving.
            this.ItemTappedCommand = new Command<object>(this.ItemTappedAction, this.CanExecute);
        }

        /// <summary>
        /// 画面遷移開始時処理.
        /// </summary>
        protected override void OnAppearing()
        {
            // 遷移可能
            this.canExecuteCommand = true;
        }

        /// <summary>
        /// 右スワイプ/戻るボタンの無効処理
        /// </summary>
        protected override void DisabledTappedBack()
        {
            // 戻るボタンと同等処理を呼ぶ
            this.OnButtonClickAction(MFSearchButtonType.Back);
        }

        /// <summary>
        /// Initialize
        /// </summary>
        private void Initialize()
        {
            // Title
            this.Title = Strings.SearchFunctionSearchParking;

            // BackButtonImage
            this.BackButtonImage = MFUtility.Image(Images.CommonBackWhite);

            // DataSource
            this.DataSource = new List<MFSearchListItemParkingBrandListModel>()
            {
                new MFSearchListItemParkingBrandListModel()
                {
                    // NoCode (-1) marks the leading "all brands" row. Search turns this id into an
                    // empty code string instead of "-1".
                    UniqueId = NoCode,
                    Icon = MFUtility.Image(Images.MapDialogParking),
                    Title = Strings.SearchPartsAllBrand
                }
            };

            // One row is added per ParkingList entry, in list order, after the all-brands row. If
            // ParkingList is empty, the screen shows only the all-brands row.
            foreach (var info in MFSearchOnlineInfoModel.Instance.ParkingList)
            {
                // int.Parse throws on a code that is not an integer. Leading zeros are lost: "007"
                // becomes id 7, and Search later sends "7". The icon lookup still uses the raw
                // string code.
                this.DataSource.Add(new MFSearchListItemParkingBrandListModel()
                {
                    UniqueId = int.Parse(info.code),
                    Icon = MFSearchOnlineInfoModel.Instance.GetParkingIcon(info.code),
                    Title = info.name
                });
            }
        }

        /// <summary>
        /// Called when [button click action].
        /// </summary>
        /// <param name="type">Type</param>
        private void OnButtonClickAction(MFSearchButtonType type)
        {
            // DisabledTappedBack also routes swipe and back gestures here. This guard therefore
            // blocks those as well while the dialog indicator is up.
            if (this.IsShowDialogIndicator)
            {
                // インジケータ表示中はイベント処理を行わない。
                return;
            }

            if (type == MFSearchButtonType.Back)
            {
                // Back
                this.canExecuteCommand = false;

                // 前の画面に戻る
                this.navigation.PopAsync();
            }
        }

        /// <summary>
        /// Called when [item tapped action].
        /// </summary>
        /// <param name="item">Item</param>
        private void ItemTappedAction(object item)
        {
            if (this.IsShowDialogIndicator)
            {
                // インジケータ表示中はイベント処理を行わない。
                return;
            }

            // A null tap argument is ignored without changing any state.
            if (item == null)
            {
                return;
            }

            // Items of any other type fall through silently. Only parking brand rows can start a
            // search.
            if (item is MFSearchListItemParkingBrandListModel)
            {
                var listItemModel = item as MFSearchListItemParkingBrandListModel;
                // Only rows whose TappedAction is SearchParking trigger a search; any other action
                // is ignored.
                if (listItemModel.TappedAction == MFSearchListItemTappedAction.SearchParking)
                {
                    // 検索
                    this.Search(listItemModel);
                }
            }
        }

        /// <summary>
        /// Search
        /// </summary>
        /// <param name="item">Item</param>
        private async void Search(MFSearchListItemParkingBrandListModel item)
        {
            // The indicator is turned on before the await. Every exit path below, including each
            // early return, turns it off again.
            this.ShowIndicator = true;

            // Traced: id 12 sends "12", and the all-brands row (NoCode) sends "".
            var code = item.UniqueId != NoCode ? item.UniqueId.ToString() : "";

            // 駐車場検索実行
            var resultCode = await MFSearchParkingModel.Instance.Search(code);

            // On failure no navigation happens. The base DisplayAlert(resultCode) picks the
            // network-error message for NetworkError and the generic message for any other code.
            if (resultCode != LibBizSearchOnline.MFSearchResultCode.Success)
            {
                this.ShowIndicator = false;

                this.DisplayAlert(resultCode);
                return;
            }

            var resultParking = MFSearchParkingModel.Instance.SearchResult;
            // A null result and an empty item list are treated alike, as "no results".
            if (resultParking == null || resultParking.Items.Count == 0)
            {
                this.ShowIndicator = false;

                // 結果件数0件
                this.DisplayAlert("",
                    Strings.SearchMessageResultNotFound,
                    Strings.CommonPartsOK);

                return;
            }

            // ﾙｰﾄﾎﾟｲﾝﾄ編集画面からの遷移以外はポリゴン描画画面へ
            if (MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource == MFSearchManagerModel.MFTransitionSource.RoutePointSetting)
            {
                // ﾙｰﾄﾎﾟｲﾝﾄ編集画面からの遷移
                this.MoveToParkingResultScreen(item);
                // Returning here keeps the map/polygon path from also running for the route-point
                // source.
                return;
            }

            // ﾎﾟﾘｺﾞﾝ描画処理
            this.MoveToMapWithSpot(item);
        }

        /// <summary>
        /// Move to map with spot.
        /// </summary>
        /// <param name="item">Item</param>
        private async void MoveToMapWithSpot(MFSearchListItemParkingBrandListModel item)
        {
            // This is the same SearchResult that Search already checked for null and for zero
            // items before calling here.
            var parking = MFSearchParkingModel.Instance.SearchResult;

            // 遷移可否
            this.canExecuteCommand = false;

            // 地図画面に周辺施設＠ﾋﾟﾝ情報を渡すﾊﾟﾗﾒｰﾀ
            var parameter = new MFPlotSearchResultParameter()
            {
                SearchWord = item.Title,
                IsShowSearchResultList = true,
                SearchResultSpotInfoList =
                    new List<MapFan.Models.SpotInfo.MFSpotInfoModel>()
            };

            // 駐車場検索結果を駐車場情報(地図表示用)へ変換する
            for (int i = 0; i < parking.Items.Count; i++)
            {
                // Only items with availability information for their SmallGroupCode are converted.
                // The list sent to the map can therefore be empty even though the search returned
                // items.
                if (MFSearchParkingModel.Instance.HasInformationOnParkingAvailability(
                parking.Items[i].SmallGroupCode))
                {
                    parameter.SearchResultSpotInfoList.Add(
                    new MapFan.Models.SpotInfo.MFSpotInfoModel(
                    new MFSpotOnlineParkingSearchResultModel(parking.Items[i])));
                }
            }

            // PopModalAsync runs this lambda first and then pops the top modal. The result page is
            // pushed onto the NavigationPage in the modal stack, and the plot message is sent,
            // before the modal closes.
            await this.PopModalAsync(() =>
            {
                // 駐車場空き情報検索結果ﾍﾟｰｼﾞへ遷移
                var searchResultPage = new MFSearchParkingResultPage();
                searchResultPage.SetBrandName(item.Title);
                // The push is not animated here; it sits right before the modal is popped.
                this.PushAsync(searchResultPage, false);

                // 「MFPlotSearchResultParameter」形式のﾒｯｾｰｼﾞを送信する
                MessagingCenter.Send(new MFPropertyChangedMessage()
                {
                    Message = MFPropertyChangedMessage.MFMessage.PlotSearchResult,
                    Parameter = parameter
                }, MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString());
            });

            // The indicator is hidden only after the awaited modal pop completes.
            this.ShowIndicator = false;
        }

        /// <summary>
        /// ﾙｰﾄﾎﾟｲﾝﾄ編集機能の[到着地設定]からの遷移時画面処理(駐車場検索結果画面に遷移する)
        /// </summary>
        /// <param name="item">Item</param>
        private void MoveToParkingResultScreen(MFSearchListItemParkingBrandListModel item)
        {
            // Further item taps are blocked before the result page is pushed.
            this.canExecuteCommand = false;

            // 駐車場検索結果ﾍﾟｰｼﾞへ遷移
            var parkingResultPage = new MFSearchParkingResultPage();
            parkingResultPage.SetBrandName(item.Title);
            // The base PushAsync returns void, so this call is not awaited. The modal stays open
            // on this path, unlike the map path.
            this.PushAsync(parkingResultPage);

            // The indicator is cleared right after the push is started, without waiting for the
            // page to appear.
            this.ShowIndicator = false;
        }

        /// <summary>
        /// Determines whether this instance can execute the specified argument.
        /// </summary>
        /// <param name="arg">Argument</param>
        /// <returns>結果(true/false)</returns>
        private bool CanExecute(object arg)
        {
            // The argument is ignored; the answer depends only on canExecuteCommand.
            return this.canExecuteCommand;
        }
    }
}
