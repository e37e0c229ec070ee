/*
 * View model for a data-manager list screen that shows local and server map data state as grouped
 * cells and routes cell taps to confirmation pages, dialogs or an online-cache clear. On appearing
 * it subscribes to the downloader model's PropertyChanged, starts the server data info query and
 * builds the list from local data. When that query finishes it waits briefly and sends the second
 * query. Once both report Finish, the list is rebuilt with their results. A shared
 * canExecuteCommand flag blocks re-entry while a tap or back action is in progress. Dismiss tears
 * down the data source, the subscription and the downloader model before popping the page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using LibGoogleAnalytics;
using LibLog;
using LibMapFanSdk.Download;
using MapFan.Base;
using MapFan.Common;
using LanvaRex.Common.Message;
using MapFan.Models.Billing;
using MapFan.Models.DataManager;
using MapFan.Pages.Billing;
using MapFan.Pages.DataManager;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.Views;
using Xamarin.Forms;
using LanvaRex.Common;
using LanvaRex.Models.Billing;
using LibLanvaRexSdk.Download;

namespace MapFan.ViewModels.DataManager
{
	/// <summary>
	/// Holds the navigation used to push the confirm pages and to pop itself, plus one downloader
	/// model owned by this instance until Dismiss disposes it.
	/// </summary>
	internal class MFDataManagerListViewModel : MFViewModelBase
	{
		#region プロパティ

		/// <summary>
		/// 背景画像プロパティ
		/// </summary>
		public ImageSource HeaderImage
		{
			get
			{
				return headerImage;
			}
			set
			{
				SetProperty(ref headerImage, value);
			}
		}
		/// <summary>
		/// Starts with the common white back image, so the header has an image before anything sets
		/// HeaderImage.
		/// </summary>
		private ImageSource headerImage = MFUtility.Image(Images.CommonBackWhite);
		
		/// <summary>
		/// セル一覧プロパティ.
		/// </summary>
		public List<MFDataManagerGroupedListModel> ItemList
		{
			get { return itemList; }
			set { SetProperty(ref itemList, value); }
		}

		#endregion

		#region メンバ変数,定数


		/// <summary>
		/// 参照ViewのModel
		/// </summary>
		private MFLibSdkDownloaderModel downloadModel = new MFLibSdkDownloaderModel();
		private Xamarin.Forms.INavigation navigation;

		/// <summary>
		/// View描画用のリスト
		/// </summary>
		private List<MFDataManagerGroupedListModel> itemList;

		/// <summary>
		/// DataSouce.
		/// </summary>
		private MFDataManagerListDataSourceModel dataSourceModel;
		/// <summary>
		/// Gate shared by back handling and cell taps. It is set false when an action starts. It is
		/// set true again in OnAppearing, when the cache-clear callback runs, when an SD-card or
		/// access dialog is closed, or when a path ends without navigating.
		/// </summary>
		private bool canExecuteCommand = true;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// Being private, this stops code outside the class from creating the view model without a
		/// navigation.
		/// </summary>
		private MFDataManagerListViewModel()
		{
		}

		public MFDataManagerListViewModel(Xamarin.Forms.INavigation navigation)
		{
			//BaseにあるポップアップViewの制御を無効にする
			EnablePopoutViewByBackTapped = false;

			this.navigation = navigation;

			this.downloadModel = this.downloadModel ?? new MFLibSdkDownloaderModel();

			// The tap command's CanExecute reads the same canExecuteCommand flag that
			// ItemTappedAction clears.
			this.ItemTappedCommand = new Command<MFDataManagerItemModel>(ItemTappedAction, CanExecute);
			this.BackButtonTappedCommand = new Command(OnBackButton);
		}
		#endregion

		#region Override

		/// <summary>
		/// Runs on every appearance, including a return from a pushed page, which had detached
		/// events. It therefore re-attaches, re-queries the server, rebuilds the data source from
		/// the current combined status, and re-enables commands.
		/// </summary>
		protected override void OnAppearing()
		{
			this.AttachEvent();
			this.downloadModel.SendQueryServerDataInfo();

			// The combined status is usually Processing or None here, because the server info
			// query was just sent; the list is rebuilt later in ModelPropertyChanged.
			this.dataSourceModel = new MFDataManagerListDataSourceModel(this.downloadModel.ExistLocalData, this.JudgeWholeQueryStatus());
			this.dataSourceModel.LocalDataInfo = this.downloadModel.LocalDataInfo; 
			this.ItemList = this.dataSourceModel.DataSource;

			canExecuteCommand = true;
			MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenDataManagerList);
		}

        /// <summary>
        /// Back path used while the base popup handling is disabled; it shares the flag with
        /// OnBackButton so Dismiss runs at most once per appearance.
        /// </summary>
        protected override void DisabledTappedBack()
        {
			// CommandExecuteを待つ
			if (!canExecuteCommand) {
				return;
			}
			canExecuteCommand = false;

            Dismiss();
        }


		#endregion




		#region UI Methods
		/// <summary>
		/// Dismiss this instance.
		/// </summary>
		public async void Dismiss()
        {
			// Nulling the data source first makes ModelPropertyChanged skip list updates for any
			// event still arriving.
			this.dataSourceModel = null;

			// Detaching happens before Dispose, so the disposed model does not call back into this
			// view model.
			this.DetachEvent();

			this.downloadModel.Dispose();
			this.downloadModel = null;

            await this.navigation.PopAsync();
        }

        #endregion


		#region ModelイベントActions

		/// <summary>
		/// Modelのイベントを登録する
		/// </summary>
		private void AttachEvent()
		{
			// Detaching first keeps exactly one subscription even though OnAppearing calls this on
			// every appearance.
			this.DetachEvent();
			if (this.downloadModel != null)
			{
				this.downloadModel.PropertyChanged += this.ModelPropertyChanged;
			}
		}

		/// <summary>
		/// Modelのイベントを解除する
		/// </summary>
		private void DetachEvent()
		{
			if (this.downloadModel != null)
			{
				this.downloadModel.PropertyChanged -= this.ModelPropertyChanged;
			}
		}

		/// <summary>
		/// Models the property changed.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">A e.</param>
		private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			
			// Chains the two queries: the second query is sent only after the server data info
			// query reports Finish, after a 500 ms delay on a background task.
			if (e.PropertyName == "QueryServerDataInfoStatus"
				&& this.downloadModel.QueryServerDataInfoStatus == MFLibSdkDownloaderQueryServerDataInfoStatus.Finish)
			{
				Task.Run(async () =>
				{
					await Task.Delay(500); // ローカル側はほぼ一瞬で終わってしまうので少し待つ
					this.downloadModel.SendQuery();
				});
			}

			if (e.PropertyName == "QueryStatus" || 
				e.PropertyName == "QueryServerDataInfoStatus")
			{
				// The list is replaced only when both queries are Finish; intermediate Processing
				// changes are not pushed to the data source.
				MFLibSdkDownloaderWholeQueryStatus wholeQueryStatus = this.JudgeWholeQueryStatus();
				if (this.dataSourceModel != null && wholeQueryStatus == MFLibSdkDownloaderWholeQueryStatus.Finish)
				{
					this.dataSourceModel.WholeQueryStatus = wholeQueryStatus;
					this.dataSourceModel.QueryResultObject = this.downloadModel.QueryResultObject;
					this.dataSourceModel.QueryServerDataInfoResultObject = this.downloadModel.QueryServerDataInfoResultObject;
					this.ItemList = this.dataSourceModel.DataSource;
				}
			}
		}

		#endregion

		#region Privateメソッド

		/// <summary>
		/// Combines the two query statuses. Either one Processing gives Processing, and both Finish
		/// gives Finish; anything else gives None. For example, QueryStatus None with server info
		/// Finish (before SendQuery runs) yields None.
		/// </summary>
		private MFLibSdkDownloaderWholeQueryStatus JudgeWholeQueryStatus()
		{
			MFLibSdkDownloaderWholeQueryStatus wholeQueryStatus = MFLibSdkDownloaderWholeQueryStatus.None;

			if (this.downloadModel.QueryStatus == MFLibSdkDownloaderQueryStatus.Processing
			    || this.downloadModel.QueryServerDataInfoStatus == MFLibSdkDownloaderQueryServerDataInfoStatus.Processing)
			{
				wholeQueryStatus = MFLibSdkDownloaderWholeQueryStatus.Processing;
			}
			else if (this.downloadModel.QueryStatus == MFLibSdkDownloaderQueryStatus.Finish
			         && this.downloadModel.QueryServerDataInfoStatus == MFLibSdkDownloaderQueryServerDataInfoStatus.Finish)
			{
				wholeQueryStatus = MFLibSdkDownloaderWholeQueryStatus.Finish;
			}
			return	wholeQueryStatus;
		}

		/// <summary>
		/// True only when the last query result exists and its value, compared as an int across the
		/// two enum types, equals DownloadSuspended.
		/// </summary>
		private bool IsRestartStatus()
		{
			bool result = false;
			if (this.downloadModel.QueryResultObject != null
				   && (int)this.downloadModel.QueryResultObject.QueryResult == (int)MFXDownloadQueryResult.DownloadSuspended )
			{
				result = true;
			}
			return result;
		}


		/// <summary>
		/// Clears the online cache.
		/// </summary>
		private void ClearOnlineCache()
		{
			// Callback carried inside the message; the receiver invokes it with the success flag.
			// It hides the indicator, shows a short toast and re-enables commands.
			Action<bool> finishedClearOnlineCacheAction = (result) =>
			{
				this.ShowIndicator = false;
				string message = "";
				if (result)
				{
					message = Strings.DataManagerFinishedClearOnlineCache;
				}
				else
				{
					message = Strings.DataManagerErrorClearOnlineCache;
				}

				MFToast.Show(message, MFToast.LENGTH_SHORT);
				canExecuteCommand = true;
			};
			// The indicator stays visible until the callback runs. The message name string is also
			// the MessagingCenter key, so a subscriber must use the same key.
			this.ShowIndicator = true;
			// オンラインキャッシュ削除
			MessagingCenter.Send(
				new MFPropertyChangedMessage
				{
					Message = MFPropertyChangedMessage.MFMessage.ClearOnlineCache,
					Parameter = finishedClearOnlineCacheAction
				},
				MFPropertyChangedMessage.MFMessage.ClearOnlineCache.ToString());
		}

		/// <summary>
		/// Detaching keeps changes made on the pushed page from rebuilding this list; OnAppearing
		/// re-attaches on return. PushAsync is not awaited, and a null page leaves the flag false.
		/// </summary>
		private void PushAsyncWithDetachEvent(Page page)
		{
			if (page != null)
			{
				this.DetachEvent();
				this.navigation.PushAsync(page);
			}
		}

		/// <summary>
		/// A suspended download result opens the restart page; any other result, including no
		/// result, opens the normal download confirmation.
		/// </summary>
		private void PushAsyncConfirmDataPage()
		{
			if (IsRestartStatus())
			{
				PushAsyncWithDetachEvent( new MFRestartDownloadPage() );
			}
			else
			{
				PushAsyncWithDetachEvent( new MFConfirmDownloadPage() );
			}
		}

		/// <summary>
		/// Moving data is offered only on Android; other platforms just re-enable commands. On
		/// Android, an SD-card save folder with negative mounted free size shows the SD-card dialog
		/// instead of the move page.
		/// </summary>
		private void PushAsyncConfirmMoveDataPage()
		{
			if (Device.OS == TargetPlatform.Android)
			{
				// SDカードが無効で、現在の保存先がSDカードのとき
				bool isShowDisableSdCardDialog = false;
				if (MFLibSdkDownloaderModel.CurrentSaveDataFolderType() == MFXDownloadSaveFolderType.SdCard &&
				    this.downloadModel.FreeSizeMountedMediaStorage < 0)
				{
					isShowDisableSdCardDialog = true;
					ShowDisableSdCardDialog();
				}

				if (!isShowDisableSdCardDialog)
				{
					PushAsyncWithDetachEvent(new MFConfirmMoveDataPage());
				}
				else
				{
					// ProgressIndicatorを表示していない
					canExecuteCommand = true;
				}
			}
			else
			{
				// ProgressIndicatorを表示していない
				canExecuteCommand = true;
			}
		}

		/// <summary>
		/// Shows the disable sd card dialog.
		/// </summary>
		private void ShowDisableSdCardDialog()
		{
			// Pressing OK re-enables commands; the caller has already set the flag true as well.
			var dialog = Xamarin.Forms.DependencyService.Get<MFISimpleAlertDialog>();
			MFDialogParameter dialogParam = new MFDialogParameter();
			dialogParam.Title = Strings.DataManagerErrorSDCardNotFoundTitle;
			dialogParam.Message = Strings.DataManagerErrorSDCardNotFoundBody;
			dialogParam.PositiveButtonTitle = Strings.CommonPartsOK;
			dialogParam.PositiveEvent = () =>
			{
				// ProgressIndicatorを表示していない
				canExecuteCommand = true;
			};
			dialog.Show(dialogParam);
		}

		/// <summary>
		/// Shows the can not use map download dialog.
		/// </summary>
		private async void ShowCanNotUseMapDownloadDialog()
		{
			// Uses the first MFDataManagerListPage in the stack to host the alert. If none is
			// found, no alert is shown and the flag stays false, but the analytics view is still
			// tracked.
			MFDataManagerListPage page = null;
			foreach (var p in this.navigation.NavigationStack)
			{
				if (p is MFDataManagerListPage)
				{
					page = p as MFDataManagerListPage;
					break;
				}
			}
			if (page != null)
			{
				MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Info, "オフライン地図データダウンロード機能利用不可");

				var result = await page.DisplayAlert(string.Empty, Strings.DataManagerMessageAccessDenied, 
					Strings.CommonPartsPushAccountInfo, Strings.CommonPartsClose);

				if (result)
				{
					this.PushAsyncWithDetachEvent(new MFAccountInfoPage());
				}
				else
				{
					// ProgressIndicatorを表示していない
					canExecuteCommand = true;
				}
			}

			MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenConfirmEnabledDownload);
		}

		/// <summary>
		/// Checks the need matched server map data version.
		/// </summary>
		/// <returns><c>true</c>, if need matched server map data version was checked, <c>false</c> ダイアログ表示 otherwise.</returns>
		private bool CheckNeedMatchedServerMapDataVersion(MFDataManagerItemType type)
		{
			var args = this.downloadModel.QueryServerDataInfoResultObject;
			if (args == null || args.DataInfo == null)
			{
				return false;
			}

			MFXDataInfo dataInfo = args.DataInfo;

			//MFXDataMatchingResult.Matched => 0,
			//MFXDataMatchingResult.NeedDataVersionUp => 1,
			//MFXDataMatchingResult.NeedSdkVersionUp => 2
			if (dataInfo.DataMatchingResult == MFXDataMatchingResult.Matched 
				|| dataInfo.DataMatchingResult == MFXDataMatchingResult.NeedDataVersionUp
				|| (int)dataInfo.DataMatchingResult == -1  // MFXDataMatchingResult.Fail (Androidには無い)
			)
			{
				return true;
			}
			else if (dataInfo.DataMatchingResult == MFXDataMatchingResult.NeedSdkVersionUp)
			{
				Device.BeginInvokeOnMainThread(() =>
				{
					var dialog = Xamarin.Forms.DependencyService.Get<MFISimpleAlertDialog>();
					MFDialogParameter param = new MFDialogParameter();
					param.Title = string.Empty;
					param.Message = Strings.DataManagerNeedUpdateAppTitle;
					param.PositiveButtonTitle = Strings.DataManagerOpenStore;
					param.PositiveEvent = () =>
					{
						string url = string.Empty;

						// Platforms other than Android and iOS leave the URL empty, so the
						// positive button then opens nothing.
						if (Device.OS == TargetPlatform.Android)
						{
							url = Strings.UrlMapFanAppAndroid;
						} 
						else if (Device.OS == TargetPlatform.iOS)
						{
							url = Strings.UrlMapFanAppIos;
						}

						if (!string.IsNullOrEmpty(url))
						{
							Device.OpenUri(new Uri(url));
						}
					};
					param.NegativeButtonTitle = Strings.DataManagerNeedUpdateContinueDownload;
					param.NegativeEvent = () =>
					{
						if (type == MFDataManagerItemType.Download)
						{
							this.PushAsyncConfirmDataPage();
						}
						else if (type == MFDataManagerItemType.Update)
						{
							this.PushAsyncWithDetachEvent(new MFConfirmUpdatePage());
						}
					};
					param.ExtraButtonTitle = Strings.CommonPartsCancel;
					param.ExtraEvent = () => 
					{
						return;
					};
					dialog.Show(param);
				});
			}
			return false;

		}

		#endregion

		#region Command&対応メソッド

		/// <summary>
		/// 戻る時にリストを破棄する
		/// (同時に、ListCSの破棄も実行される。）
		/// </summary>
		public ICommand BackButtonTappedCommand { get; private set; }

		/// <summary>
		/// Ignores taps while another action holds the flag; otherwise it clears the flag and
		/// dismisses.
		/// </summary>
		private void OnBackButton(object sender)
		{
			// CommandExecuteを待つ
			if (!canExecuteCommand) {
				return;
			}
			canExecuteCommand = false;	

			//ダイアログ制御の影響で、キャンセル(ここでは戻る)のReturnで戻る.
			//非同期で処理をしているのは、表示制御のため
			Dismiss();
		}

		public ICommand ItemTappedCommand { get; private set; }
		/// <summary>
		/// リストのセルをクリックした
		/// </summary>
		/// <param name="item">選択されたデータの教示.</param>
		private void ItemTappedAction(MFDataManagerItemModel item)
		{
			if(item == null)
			{
				return;
			}

			// CommandExecuteを待つ
			canExecuteCommand = false;

			switch(item.ItemType)
			{
			case MFDataManagerItemType.Download:
			{
				OfflineMapDataDownloadAfterUpdateStatus();
			}
				break;
			case MFDataManagerItemType.Update:
			{
				OfflineMapDataUpdateAfterUpdateStatus();
			}
				break;
			case MFDataManagerItemType.Remove:
			{
				PushAsyncWithDetachEvent(new MFConfirmRemoveDataPage());
			}
				break;
			case MFDataManagerItemType.Move:
			{
				PushAsyncConfirmMoveDataPage();
			}
				break;
			case MFDataManagerItemType.ClearOnlineCache:
			{
				ClearOnlineCache();
			}
				break;
			default: 
				break;
			}
		}

		/// <summary>
		/// Refreshes the shared member status before checking download rights. If the refresh is
		/// still Updating, the check waits for UpdateStatusCompleted behind the indicator. Removing
		/// the handler before adding it keeps a single subscription across repeated taps.
		/// </summary>
		private async void OfflineMapDataDownloadAfterUpdateStatus()
		{
			MFUpdateStatusResult result = await MFMemberManagerModel.Shared().UpdateStatus();
			if (result == MFUpdateStatusResult.Updating)
			{
				MFMemberManagerModel.Shared().UpdateStatusCompleted -= this.UpdateStatusCompletedForDownload;
				MFMemberManagerModel.Shared().UpdateStatusCompleted += this.UpdateStatusCompletedForDownload;
				ShowIndicator = true;
			}
			else
			{
				this.DownloadOfflineMapDataIfAvailable();
			}
		}

		/// <summary>
		/// One-shot handler: it unsubscribes itself, hides the indicator and runs the availability
		/// check on the main thread.
		/// </summary>
		private void UpdateStatusCompletedForDownload(object sender, MFUpdateStatusCompletedEventArgs args)
		{
			MFMemberManagerModel.Shared().UpdateStatusCompleted -= this.UpdateStatusCompletedForDownload;
			this.ShowIndicator = false;
			Device.BeginInvokeOnMainThread(() =>
			{
				this.DownloadOfflineMapDataIfAvailable();
			});
		}

		/// <summary>
		/// Without download rights the access dialog is shown. With rights, a version check failure
		/// re-enables commands here, even when the SDK-update dialog is being shown.
		/// </summary>
		private void DownloadOfflineMapDataIfAvailable()
		{
			if (MFMemberManagerModel.Shared().CanUseMapDownload)
			{
				if(CheckNeedMatchedServerMapDataVersion(MFDataManagerItemType.Download))
				{
					this.PushAsyncConfirmDataPage();
				} 
				else
				{
					// ProgressIndicatorを表示していない
					canExecuteCommand = true;
				}
			}
			else
			{
				this.ShowCanNotUseMapDownloadDialog();
			}
		}

		/// <summary>
		/// Same flow as the download case, but it ends at the update confirmation page.
		/// </summary>
		private async void OfflineMapDataUpdateAfterUpdateStatus()
		{
			MFUpdateStatusResult result = await MFMemberManagerModel.Shared().UpdateStatus();
			if (result == MFUpdateStatusResult.Updating)
			{
				MFMemberManagerModel.Shared().UpdateStatusCompleted -= this.UpdateStatusCompletedForUpdate;
				MFMemberManagerModel.Shared().UpdateStatusCompleted += this.UpdateStatusCompletedForUpdate;
				ShowIndicator = true;
			}
			else
			{
				this.UpdateOfflineMapDataIfAvailable();
			}
		}

		private void UpdateStatusCompletedForUpdate(object sender, MFUpdateStatusCompletedEventArgs args)
		{
			MFMemberManagerModel.Shared().UpdateStatusCompleted -= this.UpdateStatusCompletedForUpdate;
			this.ShowIndicator = false;
			Device.BeginInvokeOnMainThread(() =>
			{
				this.UpdateOfflineMapDataIfAvailable();
			});
		}

		/// <summary>
		/// Mirrors DownloadOfflineMapDataIfAvailable, but a passing version check opens
		/// MFConfirmUpdatePage directly rather than choosing between restart and confirm.
		/// </summary>
		private void UpdateOfflineMapDataIfAvailable()
		{
			if (MFMemberManagerModel.Shared().CanUseMapDownload)
			{
				if(CheckNeedMatchedServerMapDataVersion(MFDataManagerItemType.Update))
				{
					this.PushAsyncWithDetachEvent(new MFConfirmUpdatePage());
				}
				else
				{
					// ProgressIndicatorを表示していない
					canExecuteCommand = true;
				}
			}
			else
			{
				this.ShowCanNotUseMapDownloadDialog();
			}
		}

		/// <summary>
		/// Ignores the argument; only the shared flag decides whether a tap can run.
		/// </summary>
		private bool CanExecute(MFDataManagerItemModel arg)
		{
			return canExecuteCommand;
		}
		#endregion
	}

	public class MFDataManagerViewModelDefinition
	{
		public const double NecessaryDownloadSizeCoefficient = 1.01;
	}

}
