using System.ComponentModel;
using MapFan.Models.UserPreference;

namespace MapFan.Models.DataManager
{
	/// <summary>
	/// MapFan libSDK Downloader Model
	/// </summary>
	internal class MFLibSdkDownloaderModel : INotifyPropertyChanged
	{
		#region プロパティ
		/// <summary>
		/// 保存先種別を取得/設定します.
		/// </summary>
		public LibLanvaRexSdk.Download.MFXDownloadSaveFolderType DownloadSaveType
		{
			// This reads and writes the SDK singleton directly. It raises no PropertyChanged and
			// does not update the user preference; SetupSaveDataFolderType does both.
			get
			{
				return LibMapFanSdk.Download.MFXDownload.Instance.SaveDataFolderType;
			}
			set
			{
				LibMapFanSdk.Download.MFXDownload.Instance.SaveDataFolderType = value;
			}
		}

		/// <summary>
		/// ダウンロード済みのデータが存在するかどうかを取得します.
		/// </summary>
		public bool ExistLocalData
		{
			// This reads the SDK on each access and raises no change notification.
			get
			{
				return LibMapFanSdk.Download.MFXDownload.Instance.ExistDownloadData;
			}
		}

		/// <summary>
		/// ダウンロード状況を取得/設定します.
		/// </summary>
		public MFLibSdkDownloaderQueryStatus QueryStatus
		{
			get
			{
				return queryStatus;
			}
			set
			{
				queryStatus = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("QueryStatus"));
			}
		}
		private MFLibSdkDownloaderQueryStatus queryStatus;

		/// <summary>
		/// Data削除状況を取得/設定します.
		/// </summary>
		public MFLibSdkRemoveDataStatus RemoveStatus
		{
			get
			{
				return removeStatus;
			}
			set
			{
				removeStatus = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("RemoveStatus"));
			}
		}
		private MFLibSdkRemoveDataStatus removeStatus;

		/// <summary>
		/// ダウンロード状況管理結果を取得します.
		/// </summary>
		public LibMapFanSdk.Download.FinishQueryEventArgs QueryResultObject
		{
			get
			{
				return queryResultObject;
			}
			// This setter raises no notification; callers learn a result has arrived through the
			// QueryStatus change that follows it.
			private set
			{
				queryResultObject = value;
			}
		}
		private LibMapFanSdk.Download.FinishQueryEventArgs queryResultObject;

		/// <summary>
		/// サーバーデータ情報取得状況を取得/設定します.
		/// </summary>
		public MFLibSdkDownloaderQueryServerDataInfoStatus QueryServerDataInfoStatus
		{
			get
			{
				return queryServerDataInfoStatus;
			}
			set
			{
				queryServerDataInfoStatus = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("QueryServerDataInfoStatus"));
			}
		}
		private MFLibSdkDownloaderQueryServerDataInfoStatus queryServerDataInfoStatus;

		/// <summary>
		/// Data削除管理結果情報を取得/設定します.
		/// </summary>
		public LibMapFanSdk.Download.FinishRemoveEventArgs RemoveDataResultObject
		{
			get
			{
				return removeDataResultObject;
			}
			// This setter is public and, unlike RemoveStatus, raises no notification.
			set
			{
				removeDataResultObject = value;
			}
		}
		private LibMapFanSdk.Download.FinishRemoveEventArgs removeDataResultObject;

		/// <summary>
		/// サーバーデータ情報取得結果情報を取得します.
		/// </summary>
		public LibMapFanSdk.Download.FinishServerDataInfoEventArgs QueryServerDataInfoResultObject
		{
			get
			{
				return queryServerDataInfoResultObject;
			}
			private set
			{
				queryServerDataInfoResultObject = value;
			}
		}
		private LibMapFanSdk.Download.FinishServerDataInfoEventArgs queryServerDataInfoResultObject;

		/// <summary>
		/// ローカルに保存しているDataの情報を取得します.
		/// </summary>
		public LibMapFanSdk.Download.MFXDataInfo LocalDataInfo
		{
			get
			{
				return LibMapFanSdk.Download.MFXDownload.Instance.LocalDataInfo;
			}
		}

		/// <summary>
		/// ダウンロード中の進捗状況を取得します.
		/// </summary>
		public MFDownloadProgressDataModel ProgressData
		{
			// This getter returns null after Dispose.
			get
			{
				return progressDataObject;
			}
			private set
			{
				progressDataObject = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("ProgressData"));
			}
		}
		/// <summary>
		/// Initialized so ProgressData is not null before the first progress event. Dispose sets it
		/// to null.
		/// </summary>
		private MFDownloadProgressDataModel progressDataObject = new MFDownloadProgressDataModel();

		/// <summary>
		/// ダウンロード状況を取得します.
		/// </summary>
		public LibMapFanSdk.Download.FinishDownloadEventArgs DownloadResultObject
		{
			get
			{
				return downloadResultObject;
			}
			private set
			{
				downloadResultObject = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("DownloadResultObject"));
			}
		}
		private LibMapFanSdk.Download.FinishDownloadEventArgs downloadResultObject;

		/// <summary>
		/// ダウンロード対象サイズを取得します.
		/// </summary>
		public long DataSize
		{
			get
			{
				return LibMapFanSdk.Download.MFXDownload.Instance.DownloadDataSize;
			}
		}

		/// <summary>
		/// 内部ストレージの空きサイズを取得します.
		/// </summary>
		public long FreeSizeInternalStorage
		{
			get
			{
				return LibMapFanSdk.Download.MFXDownload.Instance.FreeSizeInternalStorage;
			}
		}

		/// <summary>
		/// 外部ストレージの空きサイズを取得します.
		/// </summary>
		public long FreeSizeMountedMediaStorage
		{
			get
			{
				return LibMapFanSdk.Download.MFXDownload.Instance.FreeSizeMountedMediaStorage;
			}
		}

		/// <summary>
		/// データ移動時の進捗状況を取得します.
		/// </summary>
		public MFMoveDataProgressDataModel MoveProgressData
		{
			get
			{
				return moveProgressDataObject;
			}
			private set
			{
				moveProgressDataObject = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("MoveProgressData"));
			}
		}
		private MFMoveDataProgressDataModel moveProgressDataObject = null;

		/// <summary>
		/// データ移動状況を取得します.
		/// </summary>
		public LibMapFanSdk.Download.FinishMoveEventArgs MoveDataResultObject
		{
			get
			{
				return moveDataResultObject;
			}
			private set
			{
                moveDataResultObject = value;
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs("MoveDataResultObject"));
			}
		}
		private LibMapFanSdk.Download.FinishMoveEventArgs moveDataResultObject = null;
		#endregion

		#region PropertyChangedEventHandler
		/// <summary>
		/// 各プロパティに変更があった時に通知するイベント
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion

		#region Constractor / Destractor
		/// <summary>
		/// 初期化
		/// </summary>
		public MFLibSdkDownloaderModel()
		{
			// Subscribing to the SDK singleton lets it keep a reference to this instance, so the
			// instance keeps receiving events and stays reachable until Dispose unsubscribes it.
			SetupDelegate();
		}
		#endregion

		#region Private method
		private void SetupDelegate()
		{
			// ダウンロード状況取得完了デリゲートを登録
			LibMapFanSdk.Download.MFXDownload.Instance.FinishQuery += DidFinishQuery;
			// ダウンロード進捗状況受信デリゲートを登録
			LibMapFanSdk.Download.MFXDownload.Instance.ChangeDownloadProgress += DidChangeDownloadProgress;
			// ダウンロード完了デリゲートを登録
			LibMapFanSdk.Download.MFXDownload.Instance.FinishDownload += DidFinishDownload;
			// サーバーデータ情報取得完了デリゲートを登録
			LibMapFanSdk.Download.MFXDownload.Instance.FinishServerDataInfo += DidFinishQueryServerDataInfo;
			// 削除完了デリゲートを登録.
			LibMapFanSdk.Download.MFXDownload.Instance.FinishRemoveData += DidFinishRemoveData;
			// 移動中
			LibMapFanSdk.Download.MFXDownload.Instance.MoveData += DidChangeMoveDataProgress;
			// 移動完了
			LibMapFanSdk.Download.MFXDownload.Instance.FinishMoveData += DidFinishMoveData;
		}
		/// <summary>
		/// This must remove exactly the handlers that SetupDelegate added, so both lists have to be
		/// kept in step.
		/// </summary>
		private void UnsetDelegate()
		{
			// ダウンロード状況取得完了デリゲートを解除
			LibMapFanSdk.Download.MFXDownload.Instance.FinishQuery -= DidFinishQuery;
			// ダウンロード進捗状況受信デリゲートを解除
			LibMapFanSdk.Download.MFXDownload.Instance.ChangeDownloadProgress -= DidChangeDownloadProgress;
			// ダウンロード完了デリゲートを解除
			LibMapFanSdk.Download.MFXDownload.Instance.FinishDownload -= DidFinishDownload;
			// サーバーデータ情報取得完了デリゲートを解除
			LibMapFanSdk.Download.MFXDownload.Instance.FinishServerDataInfo -= DidFinishQueryServerDataInfo;
			// 削除完了デリゲートを解除
			LibMapFanSdk.Download.MFXDownload.Instance.FinishRemoveData -= DidFinishRemoveData;
			// 移動中
			LibMapFanSdk.Download.MFXDownload.Instance.MoveData -= DidChangeMoveDataProgress;
			// 移動完了
			LibMapFanSdk.Download.MFXDownload.Instance.FinishMoveData -= DidFinishMoveData;
		}
		#endregion

		#region delegate - event
		/// <summary>
		/// ダウンロード状況取得終了通知デリゲート<br />
		/// ダウンロード状況取得終了時に実行されます.<br />
		/// <br />
		/// Called when end query download status.
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">event arguments</param>
		private void DidFinishQuery(object sender, LibMapFanSdk.Download.FinishQueryEventArgs args)
		{
			// 取得結果更新
			QueryResultObject = args;
			// 取得結果情報変更
			QueryStatus = MFLibSdkDownloaderQueryStatus.Finish;
		}
		/// <summary>
		/// ダウンロード進捗状況受信デリゲート<br />
		/// ダウンロードの進捗状況を受信した時に実行されます.<br />
		/// <br />
		/// Called when download progress received.
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">event arguments</param>
		private void DidChangeDownloadProgress(object sender, LibMapFanSdk.Download.DownloadEventArgs args)
		{
			// 進捗状況情報の生成/更新
			MFDownloadProgressDataModel progress = this.ProgressData ?? new MFDownloadProgressDataModel();
			// The same progress object is updated in place, so every notification carries the same
			// reference; listeners must read its fields rather than compare instances.
			progress.DownloadedSize = args.DownloadFileSize;
			progress.DecompressedSize = args.DecompressFileSize;
			progress.TotalDownloadSize = args.TotalDownloadFileSize;
			progress.TotalDecompressedSize = args.TotalDecompressFileSize;
			progress.DownloadExecuteStatus = args.DownloadExecuteStatus;

			// The setter is called even though the reference is unchanged, because only the setter
			// raises ProgressData change notification.
			this.ProgressData = progress;
		}
		/// <summary>
		/// ダウンロード終了通知デリゲート<br />
		/// ダウンロード終了時に実行されます.<br />
		/// <br />
		/// Called when download finished.
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">event arguments</param>
		private void DidFinishDownload(object sender, LibMapFanSdk.Download.FinishDownloadEventArgs args)
		{
			// ダウンロード結果情報変更
			DownloadResultObject = args;
		}
		/// <summary>
		/// サーバーデータ情報取得終了通知デリゲート<br />
		/// サーバーデータ情報取得終了時に実行されます.<br />
		/// <br />
		/// Called when end query Data.
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">event arguments</param>
		private void DidFinishQueryServerDataInfo(object sender, LibMapFanSdk.Download.FinishServerDataInfoEventArgs args)
		{
			// サーバーデータ情報取得結果を更新
			QueryServerDataInfoResultObject = args;
			// サーバーデータ情報取得状況を変更
			QueryServerDataInfoStatus = MFLibSdkDownloaderQueryServerDataInfoStatus.Finish;
		}
		/// <summary>
		/// 削除終了通知デリゲート<br />
		/// 削除終了時に実行されます.<br />
		/// <br />
		/// Called when end remove Data.
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">event arguments</param>
		private void DidFinishRemoveData(object sender, LibMapFanSdk.Download.FinishRemoveEventArgs args)
		{
			// The result is stored before the status changes so that a RemoveStatus listener can
			// already read it. DidFinishQuery and DidFinishQueryServerDataInfo keep the same
			// order.
			RemoveDataResultObject = args;
			RemoveStatus = MFLibSdkRemoveDataStatus.Finish;
		}
		/// <summary>
		/// データ移動進捗状況受信デリゲート<br />
		/// データ移動の進捗状況を受信した時に実行されます.<br />
		/// <br />
		/// Called when move data progress received.
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">event arguments</param>
		private void DidChangeMoveDataProgress(object sender, LibMapFanSdk.Download.MoveEventArgs args)
		{
			// 進捗状況情報の生成/更新
			MFMoveDataProgressDataModel progress = this.MoveProgressData ?? new MFMoveDataProgressDataModel();
			// moveProgressDataObject starts as null, unlike progressDataObject, so
			// MoveProgressData stays null until the first move progress event creates it.
			progress.Status = args.Status;
			progress.CopyFileCount = args.CopyFileCount;
			progress.TotalFileCount = args.TotalFileCount;
			progress.CopyFileSize = args.CopyFileSize;
			progress.TotalFileSize = args.TotalFileSize;

			this.MoveProgressData = progress;
		}
		/// <summary>
		/// データ移動終了通知デリゲート<br />
		/// データ移動終了時に実行されます.<br />
		/// <br />
		/// Called when data move finished.
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">event arguments</param>
		private void DidFinishMoveData(object sender, LibMapFanSdk.Download.FinishMoveEventArgs args)
		{
			// データ移動結果情報変更
			MoveDataResultObject = args;
		}
		#endregion

		#region Class method
		/// <summary>
		/// ユーザー設定に保存された保存先フォルダ種別をSDKに設定し、設定後の保存先フォルダ種別をユーザー設定に反映して返却します.
		/// </summary>
		/// <returns>設定した保存先フォルダ種別</returns>
		public static LibLanvaRexSdk.Download.MFXDownloadSaveFolderType SetupSaveDataFolderType()
		{
			// 設定値を読み込み、SDKオブジェクトに適用
			LibLanvaRexSdk.Download.MFXDownloadSaveFolderType savedType
				= UserPreference.MFUserPreferenceModel.Instance.SaveFolderType;
			LibMapFanSdk.Download.MFXDownload downloadSdk
				= LibMapFanSdk.Download.MFXDownload.Instance;
			// The preference is written from what the SDK reports after this assignment, not from
			// savedType, so the preference and the SDK stay in agreement even if the SDK does not
			// keep the value it was given.
			downloadSdk.SaveDataFolderType = savedType;
			// 設定値に反映
			MFUserPreferenceModel.Instance.SaveFolderType = downloadSdk.SaveDataFolderType;

			return downloadSdk.SaveDataFolderType;
		}
		/// <summary>
		/// 指定した保存先フォルダ種別をSDKに設定し、設定後の保存先フォルダ種別をユーザー設定に反映して返却します.
		/// </summary>
		/// <param name="type">設定する保存先フォルダ種別</param>
		/// <returns>設定した保存先フォルダ種別</returns>
		public static LibLanvaRexSdk.Download.MFXDownloadSaveFolderType SetupSaveDataFolderType(LibLanvaRexSdk.Download.MFXDownloadSaveFolderType type)
		{
			// 保存先フォルダ情報を変更	
			LibMapFanSdk.Download.MFXDownload downloadSdk
				= LibMapFanSdk.Download.MFXDownload.Instance;
			// The preference and the return value come from what the SDK reports after this
			// assignment, not from type, so a caller should use the return value rather than its
			// own argument.
			downloadSdk.SaveDataFolderType = type;
			// 設定値に反映
			MFUserPreferenceModel.Instance.SaveFolderType = downloadSdk.SaveDataFolderType;

			return downloadSdk.SaveDataFolderType;
		}
		/// <summary>
		/// 現在の保存先フォルダ情報を返却します.<br />
		/// </summary>
		/// <returns>保存先フォルダ種別</returns>
		public static LibLanvaRexSdk.Download.MFXDownloadSaveFolderType CurrentSaveDataFolderType()
		{
			return LibMapFanSdk.Download.MFXDownload.Instance.SaveDataFolderType;
		}

		/// <summary>
		/// ダウンロード済みのデータが存在するかどうかを返します.
		/// </summary>
		/// <returns>true：存在する/false：存在しない</returns>
		public static bool IsExistDownloadData()
		{
			return LibMapFanSdk.Download.MFXDownload.Instance.ExistDownloadData;
		}
		public static bool IsMountedSdCard()
		{
			bool ret = true;

			// A negative free size is read as no card mounted; zero free space still counts as
			// mounted.
			if (LibMapFanSdk.Download.MFXDownload.Instance.FreeSizeMountedMediaStorage < 0)
				ret = false;

			return ret;
		}

		/// <summary>
		/// ローカルに保存されているDataの情報を取得します.
		/// </summary>
		/// <returns>Dataの情報</returns>
		public static LibMapFanSdk.Download.MFXDataInfo GetLocalDataInfo()
		{
			return LibMapFanSdk.Download.MFXDownload.Instance.LocalDataInfo;
		}
		#endregion

		#region インスタンスメソッド
		public void Dispose()
		{
			// デリゲートの解除
			UnsetDelegate();

			// 各メンバの初期化.
			queryStatus = MFLibSdkDownloaderQueryStatus.None;
			// Backing fields are written directly, so Dispose raises no PropertyChanged. Handlers
			// are removed first so that a late SDK event cannot fill these fields again.
			queryResultObject = null;

			queryServerDataInfoStatus = MFLibSdkDownloaderQueryServerDataInfoStatus.None;
			queryServerDataInfoResultObject = null;

			removeStatus = MFLibSdkRemoveDataStatus.NoneProgress;
			removeDataResultObject = null;

			downloadResultObject = null;
			progressDataObject = null;

			moveProgressDataObject = null;
			moveDataResultObject = null;
		}

		/// <summary>
		/// ダウンロード状況を取得します.<br />
		/// ダウンロード状況取得状況が取得中以外の場合は取得要求を行います.<br />
		/// <br />
		/// Request acquisition to Download status when Download status acquisition
		/// status is except inprogress.
		/// </summary>
		/// <returns>true：取得要求を実施/false：取得要求を実施しなかった</returns>
		public bool SendQuery()
		{
			bool ret = false;

			// Only Processing blocks a new request; None and Finish both let it go ahead, so a
			// finished query can be sent again.
			if (this.QueryStatus != MFLibSdkDownloaderQueryStatus.Processing) 
			{
				// The old result is cleared and Processing is set before Query() so that a
				// FinishQuery raised during the call is not overwritten with Processing
				// afterwards.
				this.QueryResultObject = null;
				this.QueryStatus = MFLibSdkDownloaderQueryStatus.Processing;
				LibMapFanSdk.Download.MFXDownload.Instance.Query();
				ret = true;
			}

			return ret;
		}
		/// <summary>
		/// サーバーデータ情報を取得します.<br />
		/// サーバーデータ情報取得状況が取得中以外の場合は取得要求を行います.<br />
		/// <br />
		/// Request acquisition to Data status when Data information acquisition
		/// status is except inprogress.
		/// </summary>
		/// <returns>true：取得要求を実施/false：取得要求を実施しなかった</returns>
		public bool SendQueryServerDataInfo()
		{
			// QueryStatus and QueryResultObject are cleared on every call, including when the
			// request below is skipped because one is already in progress, and QueryStatus
			// listeners are notified of None.
			this.QueryStatus = MFLibSdkDownloaderQueryStatus.None;
			this.QueryResultObject = null;

			bool ret = false;

			if (this.QueryServerDataInfoStatus != MFLibSdkDownloaderQueryServerDataInfoStatus.Processing)
			{
				this.QueryServerDataInfoResultObject = null;
				this.QueryServerDataInfoStatus = MFLibSdkDownloaderQueryServerDataInfoStatus.Processing;
				LibMapFanSdk.Download.MFXDownload.Instance.QueryServerDataInfo();
				ret = true;
			}

			return ret;
		}
		/// <summary>
		/// 地図データを削除します.<br />
		/// 地図データ削除状況が削除中以外の場合は地図データ削除要求を行います.<br />
		/// <br />
		/// Request removing Data when Data remove status is except inprogress.
		/// </summary>
		/// <returns>true：地図データ削除要求を実施/false：地図データ削除要求を実施しなかった</returns>
		public bool SendRemoveData()
		{
			bool ret = false;

			if (this.RemoveStatus != MFLibSdkRemoveDataStatus.InProgress)
			{
				// InProgress is set before RemoveData() for the same reason as in SendQuery.
				// RemoveDataResultObject is not cleared here, so the previous result stays
				// readable until the next FinishRemoveData.
				this.RemoveStatus = MFLibSdkRemoveDataStatus.InProgress;
				LibMapFanSdk.Download.MFXDownload.Instance.RemoveData();
				ret = true;
			}

			return ret;
		}

		/// <summary>
		/// 地図データのダウンロードを開始します.<br />
		/// <br />
		/// Start download of Data.
		/// </summary>
		public void SendStartDownload()
		{
			// Unlike query and remove, this has no status guard and no result reset. Progress and
			// completion arrive through ChangeDownloadProgress and FinishDownload.
			LibMapFanSdk.Download.MFXDownload.Instance.StartDownload();
		}

		/// <summary>
		/// 地図データのダウンロードを再開します.<br />
		/// <br />
		/// Restart download of Data.
		/// </summary>
		public void SendRestartDownload()
		{
			LibMapFanSdk.Download.MFXDownload.Instance.RestartDownload();
		}

		/// <summary>
		/// 地図データのダウンロードを中断します.<br />
		/// <br />
		/// Pause download of Data.
		/// </summary>
		public void SendPauseDownload()
		{
			// Pause and cancel differ only in the flag passed to StopDownload: false here, true in
			// SendCancelDownload.
			LibMapFanSdk.Download.MFXDownload.Instance.StopDownload(false);
		}

		/// <summary>
		/// 地図データのダウンロードをキャンセルします.<br />
		/// <br />
		/// Cancel download of Data.
		/// </summary>
		public void SendCancelDownload()
		{
			LibMapFanSdk.Download.MFXDownload.Instance.StopDownload(true);
		}

		/// <summary>
		/// データ移動を開始します.<br />
		/// <br />
		/// Start move Data.
		/// </summary>
		public void SendStartMoveData(LibLanvaRexSdk.Download.MFXDownloadSaveFolderType fromType, LibLanvaRexSdk.Download.MFXDownloadSaveFolderType toType)
		{
			// No status is tracked for moves; progress and completion arrive only through MoveData
			// and FinishMoveData.
			LibMapFanSdk.Download.MFXDownload.Instance.StartMoveData(fromType, toType);
		}

		/// <summary>
		/// 終了した移動を再開します.<br />
		/// <br />
		/// Restart move of Data.
		/// </summary>
		public void SendRestartMoveData(LibLanvaRexSdk.Download.MFXDownloadSaveFolderType fromType, LibLanvaRexSdk.Download.MFXDownloadSaveFolderType toType)
		{
			LibMapFanSdk.Download.MFXDownload.Instance.RestartMoveData(fromType, toType);
		}

		/// <summary>
		/// データ移動をキャンセルします.<br />
		/// <br />
		/// Cancel move data.
		/// </summary>
		public void SendCancelMoveData()
		{
			LibMapFanSdk.Download.MFXDownload.Instance.CancelMoveData();
		}
		#endregion
	}
}
