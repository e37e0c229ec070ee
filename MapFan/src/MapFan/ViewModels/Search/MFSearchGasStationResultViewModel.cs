/*
 * Shows the stations found by the last fuel-station search as rows with prices, 24-hour and
 * self-service icons and distance, and sends a tapped station back to the route-point screen or to
 * the map. Initialize builds the rows once from the current result in MFSearchGasStationModel,
 * giving each row its index as UniqueId. MoveToMapWithSpot uses that index to fetch the matching
 * result item again. The navigation-bar buttons either go back, by closing the modal or popping
 * the page depending on how the results were requested, or clear the plotted search result and
 * close. canExecuteCommand gates row taps; it is set on appearing and cleared on each exit.
 */
using LibBizSearchOnline;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using MapFan.Models.RouteSearch;
using MapFan.Models.Search;
using MapFan.Models.SpotInfo;
using MapFan.Resources;
using MapFan.Utility;
using System.Collections.Generic;
using Xamarin.Forms;
using LanvaRex.ViewModels.Search;
using Images = MapFan.Resources.Images;

namespace MapFan.ViewModels.Search
{
	/// <summary>
	/// 給油所検索結果画面VM
	/// </summary>
	public class MFSearchGasStationResultViewModel : MFSearchViewModelBase
	{
		#region プロパティ

		/// <summary>
		/// ブランド名
		/// </summary>
		public string BrandName { get; set; }

		/// <summary>
		/// リストアイテム
		/// </summary>
		private List<MFSearchResultListItemGasStationModel> dataSource;

		/// <summary>
		/// リストアイテムを表すプロパティ
		/// </summary>
		public List<MFSearchResultListItemGasStationModel> DataSource
		{
			get { return dataSource; }
			set { SetProperty<List<MFSearchResultListItemGasStationModel>>(ref dataSource, value, "DataSource"); }
		}
		#endregion

		#region 基本処理
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="navigation"></param>
		public MFSearchGasStationResultViewModel(INavigation navigation) : base(navigation)
		{
			Initialize();

			OnButtonClickCommand = new Command<MFSearchButtonType>(OnButtonClickAction);

			ItemTappedCommand = new Command<object>(ItemTappedAction, CanExecute);
		}

		/// <summary>
		/// 画面の表示
		/// </summary>
		protected override void OnAppearing()
		{
			// Re-enables row taps when the screen reappears.
			canExecuteCommand = true;
		}

		/// <summary>
		/// ハードウェアバックボタンを処理
		/// </summary>
		protected override void DisabledTappedBack()
		{
			OnButtonClickAction(MFSearchButtonType.Back);
		}
		#endregion

		#region 関数

		/// <summary>
		/// 初期化 
		/// </summary>
		private void Initialize()
		{
			// タイトル名
			Title = Strings.SearchFunctionSearchGasStation;

			// 戻るボタン
			BackButtonImage = MFUtility.Image(Images.CommonBackWhite);

			// クリアボタン
			SearchResultClearButtonImage = MFUtility.Image(Images.CommonSearchResultClearWhite);
			IsSearchResultClearButtonOnNavigationBarVisible = true;

			// データソース
			DataSource = new List<MFSearchResultListItemGasStationModel>();

			// リストデータソース作成
			IList<MFGasStationSearchOnlineResultItem> items = MFSearchGasStationModel.Instance.SearchResult.Items;
			// SearchResult must already be set when this view model is built, because Items is
			// read without a null check. Each row's UniqueId is its index i, which is the link
			// back to Items when a row is tapped.
			for (int i = 0; i < items.Count; i++)
			{
				// ガソリン単価
				string regularFee = "---";
				// A missing price shows as "---". For example, regular "150" with no high-octane
				// price gives a detail line with 150 for regular and --- for high octane, each
				// followed by the yen-per-litre unit.
				if (!string.IsNullOrEmpty(items[i].RegularFee))
				{
					regularFee = items[i].RegularFee;
				}
				// ハイオク単価
				string highFee = "---";
				if (!string.IsNullOrEmpty(items[i].HighOctaneFee))
				{
					highFee = items[i].HighOctaneFee;
				}

				MFSearchResultListItemGasStationModel item = new MFSearchResultListItemGasStationModel()
				{					
					UniqueId = i,
					Title = items[i].Name,
					Detail = Strings.SearchPartsRegular + "："+ regularFee + Strings.CommonUnitYenLiter+ " " + Strings.SearchPartsHighOctane + "：" + highFee + Strings.CommonUnitYenLiter,
				};
				// 24時間営業アイコン
				if (items[i].IsAllTime == true)
				{
					// Only an explicit true shows the active icon; any other value falls to the
					// passive one.
					item.AllTimeIcon = MFUtility.Image(Images.SearchCommonLabelGasStation24hActive);
				}
				else
				{
					item.AllTimeIcon = MFUtility.Image(Images.SearchCommonLabelGasStation24hPassive);
				}

				// セルフサービスアイコン
				if (items[i].IsSelfService == true)
				{
					item.SelfServiceIcon = MFUtility.Image(Images.SearchCommonLabelGasStationSelfActive);
				}
				else
				{
					item.SelfServiceIcon = MFUtility.Image(Images.SearchCommonLabelGasStationSelfPassive);
				}

				// 距離 
				if (!string.IsNullOrEmpty(items[i].Distance))
				{
					// An empty distance leaves the row's Distance unset. A non-empty one must
					// parse as a double, or double.Parse throws; the metre value is then formatted
					// by convertDistanceWithMeter.
					double Distance = double.Parse(items[i].Distance);
					item.Distance = MFUtility.convertDistanceWithMeter(Distance);
				}

				DataSource.Add(item);
			}
		}

		#region ボタンタップ
		/// <summary>
		/// 共通ボタンをタップした時の処理
		/// </summary>
		/// <param name="type">画面タイプ</param>
		/// <returns></returns>
		private async void OnButtonClickAction(MFSearchButtonType type)
		{
			// インジケータ表示中は操作無効
			if (IsShowDialogIndicator)
			{
				// Buttons are ignored while the dialog indicator is shown.
				return;
			}

			// Back closes the modal when the results were requested as a result list and otherwise
			// pops back to the previous page. SearchResultClear sends ClearSearchPlot with no
			// parameter before closing the modal. Both clear the tap gate first.
			switch (type)
			{
				//7.	戻る 
				case MFSearchButtonType.Back:
					{
						// 画面遷移不可
						canExecuteCommand = false;

						// 直前の画面遷移表示要求がリスト形式の場合
						MFSearchManagerModel.MFDisplayRequestedScreenType displayRequestedScreenType = MFSearchManagerModel.Instance.TransitionSourceInfo.DisplayRequestedScreenType;
						// a.	リスト形式
						if (displayRequestedScreenType == MFSearchManagerModel.MFDisplayRequestedScreenType.ResultList)
						{
							// モーダル画面を閉じる。
							await PopModalAsync();
						}
						else
						{
							//b.	テキスト形式
							//ii.	検索機能一覧画面
							await navigation.PopAsync();
						}
				    }
					break;

				// 7.	検索結果クリア（ナビゲーションバーボタン）
				case MFSearchButtonType.SearchResultClear:
					{
						// 画面遷移不可
						canExecuteCommand = false;

						// 検索地点状態がクリアされたことを通知
						MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.ClearSearchPlot, Parameter = null }, MFPropertyChangedMessage.MFMessage.ClearSearchPlot.ToString());

						// モーダル画面を閉じる。
						await PopModalAsync();
					}
					break;
			}
		}
		#endregion

		#region 検索結果リスト
		/// <summary>
		/// リストアイテムをタップした時の処理
		/// </summary>
		/// <param name="item"></param>
		private void ItemTappedAction(object item)
		{

			// インジケータ表示中は操作無効
			if (IsShowDialogIndicator)
			{
				return;
			}

			if (null == item)
			{
				return;
			}

			if (item is MFSearchResultListItemGasStationModel)
			{
				MFSearchResultListItemGasStationModel model = item as MFSearchResultListItemGasStationModel;

				// Only rows marked MoveToMapWithSpot navigate; UniqueId is the row's index into
				// the current result.
				if (model.TappedAction == MFSearchListItemTappedAction.MoveToMapWithSpot)
				{
					// 地図遷移
					MoveToMapWithSpot(model);
				}
			}
		}
		#endregion

		#region 地図遷移
		/// <summary>
		/// 地図にSPを立てて表示へ遷移
		/// </summary>
		/// <param name="item"></param>
		private async void MoveToMapWithSpot(MFSearchResultListItemGasStationModel item)
		{
			// 通信結果
			MFGasStationSearchOnlineResult searchResult = MFSearchGasStationModel.Instance.SearchResult;

			// 画面押下不可
			canExecuteCommand = false;


			// 5.9 地点の設定画面の表示
			// 5.9.1 検索地点呼出し(検索結果画面)

			// * 地点の設定画面から検索結果画面に遷移する場合、
			// 地点の設定へ遷移する条件
			if(MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource == MFSearchManagerModel.MFTransitionSource.RoutePointSetting)
			{
				// Route-point flow sends only the tapped station, with PointType cast from
				// GenericObject, then closes the modal and returns before the map list is built.
				MFRoutePointSettingsParameter routePointSettingParameter = new MFRoutePointSettingsParameter
				{
					PointType = (MFRouteSearchModel.MFRouteSearchPointType)MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject,
					IsShowSearchResultList = true,
					SpotInfoModel = new MFSpotInfoModel(new MFSpotOnlineGasStationSearchResultModel(searchResult.Items[item.UniqueId])),
				};
				MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn, Parameter = routePointSettingParameter }, MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn.ToString());
				//8.	戻る
				await PopModalAsync();
				return;
			}
				// BrandName is used as the search word as set from outside, and it stays null if
				// never assigned.
				MFPlotSearchResultParameter parameter = new MFPlotSearchResultParameter
				{
					// 検索文字列
					SearchWord = BrandName,
					// GasStation情報を表示するか
					IsShowSearchResultList = true,
				};

				// 検索結果リスト保存用リスト作成
				parameter.SearchResultSpotInfoList = new List<MFSpotInfoModel>();

				// パラメータ作成
				for (int i = 0; i < searchResult.Items.Count; i++)
				{
					// Moves the tapped station to the front and keeps the rest in order: with four
					// results and row 2 tapped, the list ends as 2, 0, 1, 3.
					if (i == item.UniqueId)
					{
						// 検索地点に設定する情報を先頭にくるようにする
						parameter.SearchResultSpotInfoList.Insert(0, new MFSpotInfoModel(new MFSpotOnlineGasStationSearchResultModel(searchResult.Items[i])));
					}
					else
					{
						parameter.SearchResultSpotInfoList.Add(new MFSpotInfoModel(new MFSpotOnlineGasStationSearchResultModel(searchResult.Items[i])));
					}
				}

				// SPデータリクエスト通知送信
				await PopModalAsync(() =>
				{
					// 検索結果を通知
					MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage
					{
						Message = MFPropertyChangedMessage.MFMessage.PlotSearchResult,
						Parameter = parameter
					}, MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString());
				});
		}
		#endregion

		/// <summary>
		/// // SPの操作可否状態の取得
		/// </summary>
		/// <param name="arg">SPのデータ</param>
		/// <returns>SPの操作可否状態</returns>
		private bool CanExecute(object arg)
		{
			// Returns the shared tap gate; the argument is ignored.
			return canExecuteCommand;
		}

		#endregion

	}
}
