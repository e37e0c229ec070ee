/*
 * Shows one contact's details as grouped list rows and turns a tapped address or phone number into
 * a search whose first hit is handed back to the map or the route-point screen. Assigning
 * ContactInfo rebuilds DataSource. A tap goes through ItemTappedAction to Search, which clears and
 * refills the shared MFSearchAllModel singleton, then to a completion method and
 * MoveToMapWithSpot, which reads the first result back out of that singleton. canExecuteCommand
 * gates list taps: OnAppearing sets it, and going back or starting a transition clears it.
 * ShowIndicator is raised when a search starts and lowered on each path that ends it.
 */
using MapFan.DependencyServices;
using MapFan.Utility;
using System.Collections.Generic;
using Xamarin.Forms;
using MapFan.Models.Search;
using LanvaRex.Common.Message.Parameter;
using LanvaRex.Common.Message;
using LibBizSearchOnline;
using MapFan.Models.SpotInfo;
using MapFan.Models.RouteSearch;
using LibMapFanSdk.Search;
using MapFan.Resources;
using LanvaRex.ViewModels.Search;

namespace MapFan.ViewModels.Search
{
	/// <summary>
	/// 連絡先情報画面VM
	/// </summary>
	public class MFSearchContactInfoViewModel : MFSearchViewModelBase
	{
		#region プロパティ
		/// <summary>
		/// 連絡先情報
		/// </summary>
		public MFSearchContactSelectionClosingEventArgs contactInfo;

		/// <summary>
		/// 連絡先情報
		/// </summary>
		public MFSearchContactSelectionClosingEventArgs ContactInfo
		{
			get { return contactInfo; }
			set
			{
				// Every assignment rebuilds the list at once, so the value must not be null:
				// CreateDataSource reads ContactInfo.Name without a check.
				contactInfo = value;
				CreateDataSource();
			}
		}

		/// <summary>
		/// リストアイテム
		/// </summary>
		private List<MFSearchGroupListModel> dataSource;

		/// <summary>
		/// リストアイテムを表すプロパティ
		/// </summary>
		public List<MFSearchGroupListModel> DataSource
		{
			get { return dataSource; }
			set { SetProperty<List<MFSearchGroupListModel>>(ref dataSource, value, "DataSource"); }
		}

		#endregion

		#region 基本処理

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="navigation"></param>
		public MFSearchContactInfoViewModel(INavigation navigation) : base(navigation)
		{
			Initialize();

			OnButtonClickCommand = new Command<MFSearchButtonType>(OnButtonClickAction);

			// List taps are gated by CanExecute, which only returns canExecuteCommand.
			ItemTappedCommand = new Command<object>(ItemTappedAction, CanExecute);

		}

		/// <summary>
		/// 画面の表示
		/// </summary>
		protected override void OnAppearing()
		{
			// Re-enables list taps each time the screen is shown again, undoing the false set by
			// Back or MoveToMapWithSpot.
			canExecuteCommand = true;
		}

		/// <summary>
		/// ハードウェアバックボタンを処理
		/// </summary>
		protected override void DisabledTappedBack()
		{
			// The hardware back button takes the same path as the on-screen Back button, including
			// the indicator guard.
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
			Title = Strings.SearchFunctionSearchWithContact;

			// 戻るボタン
			BackButtonImage = MFUtility.Image(Images.CommonBackWhite);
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

			// Only the Back button type is handled; other button types fall through the switch and
			// do nothing.
			switch (type)
			{
				case MFSearchButtonType.Back: //戻る
					// Clears the tap gate before popping this page.
					canExecuteCommand = false;

					// 検索キーワード一覧画面へ戻る
					navigation.PopAsync();

					break;
			}
		}
		#endregion

		#region 検索結果リスト
		/// <summary>
		/// 連絡先情報リストアイテムをタップした時の処理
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

			// Only address and phone rows are searchable. The name row and any other type fall
			// through, and a row must also carry the matching TappedAction before Search runs.
			if (item is MFSearchListItemContactInfoAddressModel)
			{
				MFSearchListItemContactInfoAddressModel model = item as MFSearchListItemContactInfoAddressModel;

				if (model.TappedAction == MFSearchListItemTappedAction.SearchContactAddress)
				{
					Search(MFSearchFreeWordType.Contact , model.Address);
				}
			}
			else if (item is MFSearchListItemContactInfoTelNumberModel)
			{
				MFSearchListItemContactInfoTelNumberModel model = item as MFSearchListItemContactInfoTelNumberModel;

				if (model.TappedAction == MFSearchListItemTappedAction.SearchContactTelNumber)
				{
					Search(MFSearchFreeWordType.TelNumber, model.TelNumber);
				}
			}
		}
		#endregion

		#region リストデータソース作成
		/// <summary>
		/// リストデータソース作成
		/// </summary>
		private void CreateDataSource()
		{

			// Holds one to three groups in a fixed order: the name group always, then addresses
			// and phone numbers only when their lists are non-null and non-empty. For example, two
			// addresses and no phone numbers give two groups, the second holding two address rows.
			List<MFSearchGroupListModel> result = new List<MFSearchGroupListModel>();

			MFSearchGroupListModel group;

			// 名前
			group = new MFSearchGroupListModel
			{
				new MFSearchListItemContactInfoNameModel
				{
					Title = ContactInfo.Name,
				}
			};

			result.Add(group);

			// 住所
			if ( null != ContactInfo.AddressList && ContactInfo.AddressList.Count > 0)
			{
				group = new MFSearchGroupListModel();

				foreach (var item in ContactInfo.AddressList)
				{
					group.Add(new MFSearchListItemContactInfoAddressModel
					{
						Address = item,
					});
				}

				result.Add(group);
			}

			// 電話番号
			if (null != ContactInfo.TelNumberList && ContactInfo.TelNumberList.Count > 0)
			{
				group = new MFSearchGroupListModel();

				foreach (var item in ContactInfo.TelNumberList)
				{
					group.Add(new MFSearchListItemContactInfoTelNumberModel
					{
						TelNumber = item,
					});
				}

				result.Add(group);
			}

			// Assigned once at the end, so the finished list replaces the old one in a single
			// step.
			DataSource = result;
		}
		#endregion

		#region 検索
		/// <summary>
		/// 検索
		/// </summary>
		/// <param name="type">検索単語種別</param>
		/// <param name="keyWord">検索キーワード</param>
		private async void Search(MFSearchFreeWordType type, string keyWord)
		{
			// Phone-number searches override this to online below, so only address searches can
			// take the offline branch.
			bool isOnline = MFSearchManagerModel.Instance.IsOnline; 

			switch (type)
			{
				case MFSearchFreeWordType.TelNumber:
					isOnline = true;
					// Phone numbers are normalised by dropping no-break spaces and hyphens; for
					// example, "012-345-6789" becomes "0123456789".
					keyWord = keyWord.Replace("\u00A0", string.Empty);  // 非改行空白(NBSP)削除
					keyWord = keyWord.Replace("-", string.Empty);		// -削除
					break;

				case MFSearchFreeWordType.Contact:
					// Multi-line addresses become one line; for example, "Line A\nLine B" becomes
					// "Line A Line B".
					keyWord = keyWord.Replace("\n", " ");
					break;

				default:
					// Any other search type returns before the indicator is shown, so nothing
					// needs undoing.
					return;

			}

			// インジケータ表示
			ShowIndicator = true;

			// 検索モデルのクリア
			MFSearchAllModel.Instance.ClearSearchResult();

			// 検索キーワードセット
			MFSearchAllModel.Instance.KeyWord = keyWord;

			// 通信ON
			if (isOnline)
			{
				// SP機能検索通信 
				MFSearchResultCode code = await MFSearchAllModel.Instance.SearchOnline(type, 1);

				// 通信結果
				switch (code)
				{
					// Success only means the request completed; the completion methods still check
					// for an empty result before navigating.
					case MFSearchResultCode.Success: //通信OK

						switch (type)
						{
							case MFSearchFreeWordType.TelNumber: //電話番号検索
								//地図にピン立て表示へ遷移
								CompletedTelNumberSearchOnline();
								break;

							case MFSearchFreeWordType.Contact: //アドレス検索
								//地図にピン立て表示へ遷移
								CompletedContactSearchOnline();
								break;

							default:
								// インジケータ非表示
								ShowIndicator = false;
								break;
						}

						break;

					// Any non-success code hides the indicator and passes the code to the
					// DisplayAlert overload that takes a result code.
					default: //通信NG

						// インジケータ非表示
						ShowIndicator = false;

						// 検索エラー用のアラート表示
						DisplayAlert(code);

						break;

				}

			}
			// 通信OFF
			else
			{
				// SP機能検索オフライン
				MFSearchAllModel.Instance.CompletedAddressSearchOffline += OnCompletedContactSearchOffline;

				// The handler is attached before SearchOffline starts, so a completion raised
				// during the call is not missed. When SearchOffline returns false, the handler is
				// detached again so it cannot fire for a later search.
				if (!MFSearchAllModel.Instance.SearchOffline(type))
				{
					// 検索失敗によるイベント解除
					MFSearchAllModel.Instance.CompletedAddressSearchOffline -= OnCompletedContactSearchOffline;

					// インジケータ非表示
					ShowIndicator = false;

					// 検索エラーアラート表示
					DisplayAlert("", Strings.SearchMessageResultNotFound, Strings.CommonPartsOK);
				}
			}
		}

		/// <summary>
		/// 連絡先検索(SP)完了時の処理
		/// </summary>
		private void CompletedContactSearchOnline()
		{

			// Only the online address path lands here. A null result or an empty Items list ends
			// with the not-found alert instead of navigating, which is what lets MoveToMapWithSpot
			// take Items[0] without a check.
			MFAddressSearchOnlineResult searchResult = MFSearchAllModel.Instance.AddressSearchOnlineResult;

			//検索結果が1件以上存在する場合
			if (null != searchResult && searchResult.Items.Count > 0)
			{
				// 地図にピン立て表示へ遷移
				MoveToMapWithSpot(MFSearchFreeWordType.Contact);
			}
			else
			{
				// インジケータ非表示
				ShowIndicator = false;

				// 検索エラーアラート表示
				DisplayAlert("", Strings.SearchMessageResultNotFound, Strings.CommonPartsOK);
			}
		}

		/// <summary>
		/// 連絡先テルで検索(SP)完了時の処理
		/// </summary>
		private void CompletedTelNumberSearchOnline()
		{

			// Same check as in the address case, so MoveToMapWithSpot can read Items[0] of the
			// phone result.
			MFSpotSearchOnlineResult searchResult = MFSearchAllModel.Instance.TelNumberSearchOnlineResult;

			//検索結果が1件以上存在する場合
			if (null != searchResult && searchResult.Items.Count > 0)
			{
				// 地図にピン立て表示へ遷移
				MoveToMapWithSpot(MFSearchFreeWordType.TelNumber);
			}
			else
			{
				// インジケータ非表示
				ShowIndicator = false;

				// 検索エラーアラート表示
				DisplayAlert("", Strings.SearchMessageResultNotFound, Strings.CommonPartsOK);
			}
		}

		/// <summary>
		/// 住所検索(オフライン)完了イベント
		/// </summary>
		/// <param name="sender">要求元</param>
		/// <param name="args">検索結果パラメタ</param>
		private void OnCompletedContactSearchOffline(object sender, MFSearchOfflineCompletionEventArgs args)
		{

			// 検索イベント解除
			MFSearchAllModel.Instance.CompletedAddressSearchOffline -= OnCompletedContactSearchOffline;

			// The handler has already detached itself, so each offline search runs it at most
			// once. IsSuccess false and an empty result both end in the same not-found alert.
			if (args.IsSuccess)
			{

				IList<MFXAddressSearchResult> searchResult = MFSearchAllModel.Instance.AddressSearchOfflineResults;

				//検索結果が1件以上存在する場合
				if (null != searchResult && searchResult.Count > 0)
				{
					// 地図にピン立て表示へ遷移
					MoveToMapWithSpot(MFSearchFreeWordType.Contact);
				}
				else
				{
					// インジケータ非表示
					ShowIndicator = false;

					// 検索エラーアラート表示
					DisplayAlert("", Strings.SearchMessageResultNotFound, Strings.CommonPartsOK);
				}

				return;
			}

			// インジケータ非表示
			ShowIndicator = false;

			// 検索エラーアラート表示
			DisplayAlert("", Strings.SearchMessageResultNotFound, Strings.CommonPartsOK);
		}
		#endregion

		#region 地図遷移
		/// <summary>
		/// 地図にSPを立てて表示へ遷移
		/// </summary>
		private async void MoveToMapWithSpot(MFSearchFreeWordType type)
		{
			// 画面押下不可
			canExecuteCommand = false;

			// Built from the first hit only; every caller checks that at least one exists.
			MFSpotInfoModel spotInfo;

			switch (type)
			{
				case MFSearchFreeWordType.TelNumber:
					MFSpotSearchOnlineResult telNumberSpotSearchOnlineResult = MFSearchAllModel.Instance.TelNumberSearchOnlineResult;
					spotInfo = new MFSpotInfoModel(new MFSpotOnlineSearchResultModel(telNumberSpotSearchOnlineResult.Items[0]));
					break;

				case MFSearchFreeWordType.Contact:

					// オンライン
					if (MFSearchManagerModel.Instance.IsOnline)
					{
						// Re-reads IsOnline to choose between the online and offline results, so
						// the flag must still match the value Search used for this address search.
						MFAddressSearchOnlineResult searchOnlineResult = MFSearchAllModel.Instance.AddressSearchOnlineResult;
						spotInfo = new MFSpotInfoModel(new MFSpotOnlineSearchResultModel(searchOnlineResult.Items[0]));
					}
					// オフライン
					else
					{
						IList<MFXAddressSearchResult> offlineSearchResults  = MFSearchAllModel.Instance.AddressSearchOfflineResults;
						spotInfo = new MFSpotInfoModel(new MFSpotOfflineAddressSearchResultModel(offlineSearchResults[0]));
					}
					break;
				default:
					return;
			}

			// スポット通知送信
			//画面遷移元判定
			switch (MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource)
			{
				//ルート検索
				case MFSearchManagerModel.MFTransitionSource.RoutePointSetting:
						// Route-point flow: the cast expects GenericObject to hold an
						// MFRouteSearchPointType. The spot is sent first, and the modal is closed
						// after.
						MFRoutePointSettingsParameter routePointSettingParameter = new MFRoutePointSettingsParameter
						{
							PointType = (MFRouteSearchModel.MFRouteSearchPointType)MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject,
							SpotInfoModel = spotInfo,
						};
						MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn, Parameter = routePointSettingParameter }, MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn.ToString());
						await PopModalAsync();
					break;

				default:

						// Map flow: the plot message carries the normalised keyword and a
						// one-element spot list, and it is sent from inside the delegate passed to
						// PopModalAsync rather than before the close.
						MFPlotSearchResultParameter parameter = new MFPlotSearchResultParameter
						{
							SearchWord = MFSearchAllModel.Instance.KeyWord,
							SearchResultSpotInfoList = new List<MFSpotInfoModel> { spotInfo },
						};

						await PopModalAsync(() =>
						{
							// 通知を送る
							MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.PlotSearchResult, Parameter = parameter }, MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString());
						})
						;
					break;
			}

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
			// Shared by every list row; the argument is ignored.
			return canExecuteCommand;
		}
		#endregion
		#endregion
	}
}
