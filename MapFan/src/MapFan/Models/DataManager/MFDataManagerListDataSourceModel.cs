/*
 * Builds the grouped list shown on the data manager screen from the local data info, the download
 * query status and two query results set from outside. Each read of DataSource first recomputes
 * whether the Download and Update items are disabled and then builds a new list, so it reflects
 * the result properties at that moment. Status text comes from the query status: progress while
 * processing, a result message once finished, and otherwise the local data edition.
 */
using System.Collections.Generic;
using LibMapFanSdk.Download;
using MapFan.Resources;
using LibLanvaRexSdk.Download;

namespace MapFan.Models.DataManager
{
	class MFDataManagerListDataSourceModel
	{
		private bool existLocalData;

		public List<MFDataManagerGroupedListModel> DataSource
		{
			get
			{
				// This must run before CreateDataSource, because the Update and Download items
				// copy the disabled flags when they are created.
				UpdateDisabledButtonStatus();
				return CreateDataSource();
			}
		}

		public MFLibSdkDownloaderWholeQueryStatus WholeQueryStatus { get; set; }
		/// <summary>
		/// These three properties can only be set from outside; while a result is null it counts as
		/// not yet received.
		/// </summary>
		public FinishQueryEventArgs QueryResultObject { private get; set; }
		public FinishServerDataInfoEventArgs QueryServerDataInfoResultObject { private get; set; }
		public MFXDataInfo LocalDataInfo { private get; set; }

		/// <summary>
		/// Both flags start as true, so Download and Update stay disabled until DataSource is first
		/// read with both results present.
		/// </summary>
		private bool downloadDisabled = true;
		private bool updateDisabled = true;

		private MFDataManagerListDataSourceModel() { }

		public MFDataManagerListDataSourceModel(bool existLocalData, MFLibSdkDownloaderWholeQueryStatus queryStatus)
		{
			this.existLocalData = existLocalData;
			this.WholeQueryStatus = queryStatus;
		}

		private List<MFDataManagerGroupedListModel> CreateDataSource()
		{
			var list = new List<MFDataManagerGroupedListModel>();
			var statusMessage = QueryStatusMessage();
			var dataInfoVersion = CreateDataInfoVersionString(LocalDataInfo);
			var openedDataSection = new MFDataManagerGroupedListModel(Strings.DataManagerListOpenedData, statusMessage);
			var existDataSection = new MFDataManagerGroupedListModel(Strings.DataManagerListExistData, dataInfoVersion);
			var update = new MFDataManagerItemModel() { ItemType = MFDataManagerItemType.Update, TitleLabel = Strings.DataManagerListUpdate, Disabled = this.updateDisabled };
			var download = new MFDataManagerItemModel() { ItemType = MFDataManagerItemType.Download, TitleLabel = Strings.DataManagerListDownload, Disabled = this.downloadDisabled };
			MFDataManagerItemModel remove = new MFDataManagerItemModel() { ItemType = MFDataManagerItemType.Remove, TitleLabel = Strings.DataManagerListRemove, Disabled = false };
			MFDataManagerItemModel move = new MFDataManagerItemModel() { ItemType = MFDataManagerItemType.Move, TitleLabel = Strings.DataManagerListMove, Disabled = false };
			// This item goes into a section in both branches below and is never disabled.
			MFDataManagerItemModel clearOnlineCache = new MFDataManagerItemModel() { ItemType = MFDataManagerItemType.ClearOnlineCache, TitleLabel = Strings.DataManagerClearOnlineCache, Disabled = false };// BUG-8421対応 //BUG-8609対応

			// データあり/なしによって表示項目を変更する
			if (existLocalData)
			{
				openedDataSection.Add(update);
				// Move is only added on Android, so on other platforms the existing-data section
				// holds just Remove and ClearOnlineCache.
				if (Xamarin.Forms.Device.OS == Xamarin.Forms.TargetPlatform.Android) {
					// BUG-8666対応
					existDataSection.Add (move);
				}
				existDataSection.Add(remove);
				existDataSection.Add(clearOnlineCache);// BUG-8421対応
			}
			else
			{
				openedDataSection.Add(download);
				openedDataSection.Add(clearOnlineCache);// BUG-8421対応 //#1016対応
			}

			list.Add(openedDataSection);
			// Without local data nothing is added to this section, so the list then has only the
			// opened-data section.
			if (existDataSection.Count > 0)
			{
				list.Add(existDataSection);
			}
			return list;
		}

		/// <summary>
		/// Enabled is reached only when both results are set, the query Failed with ServerError,
		/// NetworkReadTimeout or NetworkConnectError, and the server data info ErrorCode is
		/// Success. Any other query result leaves both items disabled. For example, a Failed query
		/// with NetworkFileNotFound keeps them disabled.
		/// </summary>
		private void UpdateDisabledButtonStatus()
		{
			var disabled = true;
			var serverDataInfoResult = QueryServerDataInfoResultObject;
			var queryResultArgs = QueryResultObject;
			// リストで使用するオブジェクトがそろっているとき
			if (serverDataInfoResult != null && queryResultArgs != null)
			{
				MFXDownloadQueryResult queryResult = queryResultArgs.QueryResult;
				MFXDownloadErrorCode errorCode = queryResultArgs.ErrorCode;
				switch (queryResult)
				{
					// クエリエラー発生時はサーバ異常(タイムアウト含む)かオフラインのときのみ有効にする
					case MFXDownloadQueryResult.Failed:
						if (errorCode == MFXDownloadErrorCode.ServerError
							|| errorCode == MFXDownloadErrorCode.NetworkReadTimeout
							|| errorCode == MFXDownloadErrorCode.NetworkConnectError)
						{
							disabled = false;
						}
						break;
				}
				// データ情報の取得でエラーが発生したときは常にボタンを無効にする
				if (serverDataInfoResult.ErrorCode != MFXDownloadErrorCode.Success)
				{
					disabled = true;
				}
			}
			this.downloadDisabled = disabled;
			this.updateDisabled = disabled;
		}

		private string QueryStatusMessage()
		{
			string statusString = "";
			switch (WholeQueryStatus)
			{
				// 準備中はステータスを表示
				case MFLibSdkDownloaderWholeQueryStatus.Processing:
					statusString = Strings.DataManagerListQueryProcessing;
					break;
				// 確認終了時
				case MFLibSdkDownloaderWholeQueryStatus.Finish:
					// If the query result has not been set yet, this gives an empty status string.
					statusString = this.QueryResultMessage(this.QueryResultObject);
					break;
				// 初期化直後はデータ情報を表示
				case MFLibSdkDownloaderWholeQueryStatus.None:
				default:
					// Any status other than Processing or Finish also ends up here.
					statusString = this.CreateDataInfoVersionString(LocalDataInfo);
					break;
			}

			return statusString;
		}

		private string QueryResultMessage(FinishQueryEventArgs args)
		{
			string message = "";
			if (args == null)
			{
				return message;
			}

			var queryResult = args.QueryResult;
			switch (queryResult)
			{
				// クエリエラー発生時
				case MFXDownloadQueryResult.Failed:
					switch (args.ErrorCode)
					{
						// サーバー接続エラー
						case MFXDownloadErrorCode.NetworkConnectError:
						case MFXDownloadErrorCode.NetworkFileNotFound:
						case MFXDownloadErrorCode.InternetAccessNotPermitted:
							message = Strings.DataManagerListErrorConnect;
							break;
						// サーバー側の異常
						case MFXDownloadErrorCode.ServerError:
							message = Strings.DataManagerListErrorServer;
							break;
						// Other error codes (a timeout before reaching the server among them) show the
						// server edition when one is known.
						default:
							// When no server data info result is set, this falls back to the
							// server error text.
							if (QueryServerDataInfoResultObject != null)
							{
								message = CreateDataInfoVersionString(QueryServerDataInfoResultObject.DataInfo);
							}
							else
							{
								message = Strings.DataManagerListErrorServer;
							}
							break;
					}
					break;
				// エリア外の場合
				case MFXDownloadQueryResult.UpdateDoesNotExist:
					message = Strings.DataManagerListDoesNotExist;
					break;
				// Any result other than Failed or UpdateDoesNotExist gets the data-broken message
				// here.
				default:
					message = Strings.DataManagerListErrorDataBroken;
					break;
			}

			return message;
		}

		private string CreateDataInfoVersionString(MFXDataInfo dataInfo)
		{
			// The server error text is the fallback when dataInfo is null or Year, Month or
			// Revision is null or empty. Only when all three are present are they passed, in that
			// order, to the format string.
			string text = Strings.DataManagerListErrorServer;
			if (dataInfo != null && !string.IsNullOrEmpty(dataInfo.Year) && !string.IsNullOrEmpty(dataInfo.Month) && !string.IsNullOrEmpty(dataInfo.Revision))
			{
				text = string.Format(Strings.DataManagerListDataFormat, dataInfo.Year, dataInfo.Month, dataInfo.Revision);
			}
			return text;
		}
	}
}
