/*
 * Lists the fuel-station brands the user can choose, runs a station search for the tapped brand,
 * and then either opens the station result page or hands every hit to the map. Initialize fills
 * DataSource once from MFSearchOnlineInfoModel. A tap goes through ItemTappedAction to Search,
 * which awaits MFSearchGasStationModel and leaves the result in that singleton for
 * MoveToMapWithSpot to read. The transition source decides the branch: route-point setting pushes
 * the result page, and any other source closes the modal and plots the hits.
 */
using LanvaRex.Common.Message;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

using MapFan.Utility;
using LibBizSearchOnline;
using MapFan.Models.Search;
using LibBizSearchOnlineInfo;
using MapFan.Pages.Search;
using MapFan.Models.SpotInfo;
using LanvaRex.Common.Message.Parameter;
using MapFan.Models.RouteSearch;
using MapFan.Resources;
using LanvaRex.ViewModels.Search;

using Images = MapFan.Resources.Images;

namespace MapFan.ViewModels.Search
{
	/// <summary>
	/// 給油所ブランド選択画面VM
	/// </summary>
	public class MFSearchGasStationBrandListViewModel : MFSearchViewModelBase
	{

		#region プロパティ
		/// <summary>
		/// リストアイテム
		/// </summary>
		private List<MFSearchListItemGasStationBrandListModel> dataSource;

		/// <summary>
		/// リストアイテムを表すプロパティ
		/// </summary>
		public List<MFSearchListItemGasStationBrandListModel> DataSource
		{
			get { return dataSource; }
			set { SetProperty<List<MFSearchListItemGasStationBrandListModel>>(ref dataSource, value, "DataSource"); }
		}
		#endregion

		#region 基本処理

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="navigation"></param>
		public MFSearchGasStationBrandListViewModel(INavigation navigation) : base(navigation)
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
			// Re-enables list taps when the screen reappears.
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

			// The first row is the all-brands entry with UniqueId -1, which Search passes to the
			// station search unchanged, like any brand code.
			DataSource = new List<MFSearchListItemGasStationBrandListModel>();

			// 全てのブランドを追加
			DataSource.Add(new MFSearchListItemGasStationBrandListModel()
			{
				UniqueId = -1,
				Title = Strings.SearchPartsAllBrand,
			});

			// ブランドリストの取得
			List<MFGasStationInfo> gasStationList = MFSearchOnlineInfoModel.Instance.GasStationList;

			// ブランドリストを給油所選択画面データソースに反映
			foreach (var item in gasStationList)
			{
				// Each brand code must parse as an int, or int.Parse throws FormatException and
				// the screen fails to build; for example, code "12" gives UniqueId 12.
				// GasStationList must also be non-null for the loop.
				DataSource.Add(new MFSearchListItemGasStationBrandListModel()
				{
					UniqueId = int.Parse(item.code),
					Title = item.name,
				});
			}
		}

		#region ボタンタップ
		/// <summary>
		/// 共通ボタンをタップした時の処理
		/// </summary>
		/// <param name="type">画面タイプ</param>
		/// <returns></returns>
		private void OnButtonClickAction(MFSearchButtonType type)
		{
			// インジケータ表示中は操作無効
			if (IsShowDialogIndicator)
			{
				return;
			}

			switch (type)
			{
				case MFSearchButtonType.Back: //戻る
					// Blocks list taps before popping back to the previous page.
					canExecuteCommand = false;

					// 給油所選択画面へ戻る
					navigation.PopAsync();
					break;
			}
		}

		#endregion

		#region 給油所選択リスト
		/// <summary>
		/// 給油所選択リストアイテムをタップした時の処理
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

			if (item is MFSearchListItemGasStationBrandListModel)
			{
				MFSearchListItemGasStationBrandListModel model = item as MFSearchListItemGasStationBrandListModel;

				// Only rows whose TappedAction is SearchGasStation start a search; the null and
				// type checks above drop anything else.
				if (model.TappedAction == MFSearchListItemTappedAction.SearchGasStation)
				{
					Search(model);
				}
			}
		}
		#endregion

		#region 検索

		/// <summary>
		/// 検索
		/// </summary>
		private async void Search(MFSearchListItemGasStationBrandListModel item)
		{

			// インジケータ表示
			ShowIndicator = true;

			// SP給油所条件で検索通信 
			MFSearchResultCode code = await MFSearchGasStationModel.Instance.Search(item.UniqueId);

			// Three outcomes: success with hits navigates, success with no hits shows the
			// not-found alert, and any other code goes to the code-based DisplayAlert. The
			// indicator is lowered on each of these paths.
			switch (code)
			{
				case MFSearchResultCode.Success: //通信OK

					// 通信結果
					MFGasStationSearchOnlineResult searchResult = MFSearchGasStationModel.Instance.SearchResult;

					// 検索結果が1件以上存在する場合
					if (null != searchResult && searchResult.Items.Count > 0)
					{
						// 画面遷移元判定
						switch (MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource)
						{
								//ルート検索
							case MFSearchManagerModel.MFTransitionSource.RoutePointSetting:

								// 給油所結果画面へ遷移
								MoveToGasStationResultScreen(item);

								break;

							//10.	地図
							//a.	拡張ジャンル検索
							default:
								// 地図遷移
								MoveToMapWithSpot(item);

								break;
						}

					}

					// 検索結果が0件の場合
					else
					{
						// インジケータ非表示
						ShowIndicator = false;

						// 検索エラーアラート表示
						DisplayAlert("", Strings.SearchMessageResultNotFound, Strings.CommonPartsOK);
					}

					break;

				default: //通信NG

					// インジケータ非表示
					ShowIndicator = false;

					// 検索エラー用のアラート表示
					DisplayAlert(code);

					break;

			}
		}
		#endregion

		#region 地図遷移
		/// <summary>
		/// 地図にSPを立てて表示へ遷移
		/// </summary>
		/// <param name="item"></param>
		private async void MoveToMapWithSpot(MFSearchListItemGasStationBrandListModel item)
		{
			// 通信結果
			MFGasStationSearchOnlineResult searchResult = MFSearchGasStationModel.Instance.SearchResult;

			// 画面押下不可
			canExecuteCommand = false;

			// 通知用パラメータの作成
			var parameter = new MFPlotSearchResultParameter
			{
				// 検索文字列
				SearchWord = item.Title,
				// GasStation情報を表示するか
				IsShowSearchResultList = true,
			};

			// 検索結果リスト保存用リスト作成
			parameter.SearchResultSpotInfoList = new List<MFSpotInfoModel>();
			// Every hit is converted in result order, so the map receives the whole brand result,
			// not only the first hit.
			for (int i = 0; i < searchResult.Items.Count; i++)
			{
				parameter.SearchResultSpotInfoList.Add(new MFSpotInfoModel(new MFSpotOnlineGasStationSearchResultModel(searchResult.Items[i])));
			}

			// SPデータリクエスト通知送信
			await PopModalAsync(() =>
			{
				// Inside the close delegate, the result page is pushed without animation before
				// the plot message is sent.
				MFSearchGasStationResultPage gasStationResultPage = new MFSearchGasStationResultPage();
				// 給油所ブランド名設定
				gasStationResultPage.SetBrandName(item.Title);
				// 給油所結果画面へ遷移
				PushAsync(gasStationResultPage, false);

				MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage {
					Message = MFPropertyChangedMessage.MFMessage.PlotSearchResult,
					Parameter = parameter }, MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString());
			});

			// インジケータ非表示
			ShowIndicator = false;
		}
		#endregion

		#region 給油所結果画面遷移
		/// <summary>
		/// 給油所結果画面へ遷移
		/// </summary>
		/// <param name="item"></param>
		private void MoveToGasStationResultScreen(MFSearchListItemGasStationBrandListModel item)
		{
			// Route-point flow: the result page is pushed with animation, and the indicator is
			// lowered without waiting for the push.
			MFSearchGasStationResultPage gasStationResultPage = new MFSearchGasStationResultPage();
			gasStationResultPage.SetBrandName(item.Title);
			PushAsync(gasStationResultPage, true);
			// インジケータ非表示
			ShowIndicator = false;
		}

		#endregion

		#region 共通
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

		#endregion

	}
}
