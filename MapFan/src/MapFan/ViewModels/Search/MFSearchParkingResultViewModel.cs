/*
 * Builds the parking search result list from the shared parking search model, keeping only results
 * whose small group code has availability information, and handles back, clear and item-tap
 * actions. Each list item stores its index in the shared result as UniqueId, which
 * MoveToMapWithSpot uses to fetch the raw result again. canExecuteCommand is cleared before
 * navigation starts and set again in OnAppearing, which gates ItemTappedCommand. A tap sends a
 * message either back to route point setting or to plot the results, then pops the modal.
 */
using LibBizSearchOnline;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using MapFan.Models.RouteSearch;
using MapFan.Models.Search;
using MapFan.Models.SpotInfo;
using MapFan.Resources;
using MapFan.Utility;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using LanvaRex.ViewModels.Search;

namespace MapFan.ViewModels.Search
{
	public class MFSearchParkingResultViewModel : MFSearchViewModelBase
	{
		private List<MFSearchResultListItemParkingModel> dataSource;

		public string BrandName { get; set; }

		public List<MFSearchResultListItemParkingModel> DataSource
		{
			get { return this.dataSource; }
			set { this.SetProperty(ref this.dataSource, value); }
		}

		/// <summary>
		/// Initialize runs before the commands are created, so the list reflects whatever the
		/// shared model holds at construction time.
		/// </summary>
		public MFSearchParkingResultViewModel(INavigation navigation)
			:base(navigation)
		{
			Initialize();

			this.OnButtonClickCommand = new Command<MFSearchButtonType>(OnButtonClickAction);

			// CanExecute only returns canExecuteCommand, so taps stay blocked once a navigation
			// step has cleared it, until OnAppearing sets it again.
			this.ItemTappedCommand = new Command<object>(ItemTappedAction, CanExecute);
		}

		protected override void OnAppearing()
		{
			canExecuteCommand = true;
		}

		protected override void DisabledTappedBack()
		{
			// This is handled the same way as tapping the back button.
			this.OnButtonClickAction(MFSearchButtonType.Back);
		}

		private void Initialize()
		{
			this.Title = Strings.SearchFunctionSearchParking;
			this.BackButtonImage = MFUtility.Image(Images.CommonBackWhite);
			this.SearchResultClearButtonImage = MFUtility.Image(Images.CommonSearchResultClearWhite);
			this.IsSearchResultClearButtonOnNavigationBarVisible = true;

			this.DataSource = new List<MFSearchResultListItemParkingModel>();

			// UniqueId is the index in the full result, not the list position. For example, if
			// item 1 is skipped, the second list entry has UniqueId 2.
			var searchResult = MFSearchParkingModel.Instance.SearchResult.Items;
			for (int i = 0; i < searchResult.Count; i++)
			{
				if (!MFSearchParkingModel.Instance.HasInformationOnParkingAvailability(searchResult[i].SmallGroupCode)) continue;

				var item = new MFSearchResultListItemParkingModel

				{
					UniqueId = i,
					Icon = MFSearchOnlineInfoModel.Instance.GetParkingIcon(searchResult[i].MarkId),
					Title = searchResult[i].Name
				};
				// The small group code is read as a number and cast to the situation enum. Any
				// code other than the three handled states hides the situation icon.
				switch((MFSearchParkingSituation)int.Parse(searchResult[i].SmallGroupCode))
				{
					case MFSearchParkingSituation.Empty:
						item.SituationIcon = MFUtility.Image(Images.SearchCommonLabelParkingEmpty);
						break;
					case MFSearchParkingSituation.Crowded:
						item.SituationIcon = MFUtility.Image(Images.SearchCommonLabelParkingCongestion);
						break;
					case MFSearchParkingSituation.Full:
						item.SituationIcon = MFUtility.Image(Images.SearchCommonLabelParkingFull);
						break;
					default:
						item.IsSituationIconVisible = false;
						break;
				}
				// Distance is optional. When it is empty, Detail is left unset; otherwise it is
				// converted from meters.
				if (!string.IsNullOrEmpty(searchResult[i].Distance))
				{
					item.Detail = MFUtility.convertDistanceWithMeter(double.Parse(searchResult[i].Distance));
				}
				this.DataSource.Add(item);
			}
		}

		private async void OnButtonClickAction(MFSearchButtonType type)
		{
			// Button presses are ignored while the dialog indicator is shown.
			if(this.IsShowDialogIndicator) return;

			//戻るボタンタップ時
			switch(type)
			{
				case MFSearchButtonType.Back:
					this.canExecuteCommand = false;

					// If the result list screen requested this screen, it was opened modally and
					// is closed with PopModalAsync. Otherwise it is popped from the navigation
					// stack.
					var transitionSource = MFSearchManagerModel.Instance.TransitionSourceInfo.DisplayRequestedScreenType;
					if (transitionSource == MFSearchManagerModel.MFDisplayRequestedScreenType.ResultList)
					{
						//リスト画面から初期化
						await PopModalAsync();
					}
					else
					{
						//それ以外の場合はSearchTabから初期化
						await this.navigation.PopAsync();
					}
					break;
				case MFSearchButtonType.SearchResultClear:
					this.canExecuteCommand = false;

					// The clear message is sent before the modal is popped.
					MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage
					{
						Message = MFPropertyChangedMessage.MFMessage.ClearSearchPlot,
						Parameter = null
					}, MFPropertyChangedMessage.MFMessage.ClearSearchPlot.ToString());

					await PopModalAsync();
					break;
			}
		}

		private void ItemTappedAction(object item)
		{
			if (this.IsShowDialogIndicator) return;

			if (item == null) return;

			if (item is MFSearchResultListItemParkingModel)
			{
				var listItem = item as MFSearchResultListItemParkingModel;

				// Only items whose tapped action is MoveToMapWithSpot do anything.
				if (listItem.TappedAction == MFSearchListItemTappedAction.MoveToMapWithSpot)
				{
					this.MoveToMapWithSpot(listItem);
				}

			}
		}

		private async void MoveToMapWithSpot(MFSearchResultListItemParkingModel item)
		{
			var searchResult = MFSearchParkingModel.Instance.SearchResult;

			this.canExecuteCommand = false;

			if (MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource == MFSearchManagerModel.MFTransitionSource.RoutePointSetting)
			{
				var param = new MFRoutePointSettingsParameter
				{
					PointType = (MFRouteSearchModel.MFRouteSearchPointType)MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject,
					IsShowSearchResultList = true,
					SpotInfoModel = new MFSpotInfoModel(new MFSpotOnlineParkingSearchResultModel(searchResult.Items[item.UniqueId])),
				};

				MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage
				{
					Message = MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn,
					Parameter = param
				}, MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn.ToString());
				await PopModalAsync();
			}
			else
			{
				var param = new MFPlotSearchResultParameter {
					SearchWord = this.BrandName, //タイトルにプロットした駐車場名表示したいから
					IsShowSearchResultList = true,
				};

				param.SearchResultSpotInfoList = new List<MFSpotInfoModel>();
				// The tapped result goes first and the others keep their order, filtered the same
				// way as the list. For example, if UniqueId is 2 and items 0 and 1 have
				// availability information, the order is 2, 0, 1.
				for(int i = 0; i < searchResult.Items.Count; i++)
				{
					if(i == item.UniqueId)
					{
						param.SearchResultSpotInfoList.Insert(0, new MFSpotInfoModel(new MFSpotOnlineParkingSearchResultModel(searchResult.Items[i])));
					}
					else if(MFSearchParkingModel.Instance.HasInformationOnParkingAvailability(searchResult.Items[i].SmallGroupCode))
					{
						param.SearchResultSpotInfoList.Add(new MFSpotInfoModel(new MFSpotOnlineParkingSearchResultModel(searchResult.Items[i])));
					}
				}

				// The plot message is passed as a callback to PopModalAsync rather than sent
				// before popping, as the route branch does.
				await PopModalAsync(() =>
				{
					MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage
					{
						Message = MFPropertyChangedMessage.MFMessage.PlotSearchResult,
						Parameter = param
					}, MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString());
				});
			}
		}

		private bool CanExecute(object arg)
		{
			return canExecuteCommand;
		}

	}
}
