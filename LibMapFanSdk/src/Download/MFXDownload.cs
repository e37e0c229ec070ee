/*
 * Wraps the native SmartDK downloader in a lazily created singleton and re-raises its results as
 * .NET events on the UI main thread. The instance registers itself as the downloader's listener in
 * its constructor. Native query, progress, completion and server-info callbacks therefore arrive
 * here, pass through the Convert methods, and come out as the library's own enums and MFXDataInfo.
 * Data moves run on thread-pool tasks and share state with MFXDownloadLocalDataManager. Its
 * SaveDataFolderType decides which folder a native removal clears, and its move progress and
 * finish events are relayed as MoveData and FinishMoveData. Methods that call the downloader check
 * it first and do nothing once Dispose has set it to null.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using JP.Garbevia.Mapfan.Smartdk.Android;
using LibMapFanSdk.Common;
using LibLog;
using LibLanvaRexSdk.Download;

namespace LibMapFanSdk.Download
{
	public class MFXDownload : Java.Lang.Object, JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListener
	{
		// Static variable
		private static Lazy<MFXDownload> instance = new Lazy<MFXDownload> (() => new MFXDownload ());

		public static MFXDownload Instance {
			get {
				return MFXDownload.instance.Value;
			}
		}

		// Constant variable
		public const string DataFolderNameMap = "MAP";
		public const string DataFolderNameRoute = "ROUTE";
		public const string DataFolderNameSearch = "SEARCH";
		public const string VersionDefName = "version.def";
		public const string DataInfoDefName = "datainfo.def";

		// Instance variable
		private JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader Downloader;
		/// <summary>
		/// Manager and DataManager come from shared accessors, so this class never disposes them.
		/// </summary>
		private JP.Garbevia.Mapfan.Smartdk.Android.SmartDKManager Manager;
		private MFXDownloadLocalDataManager DataManager;

		#region Event
		public event FinishQueryHandler FinishQuery;
		public event DownloadEventHandler ChangeDownloadProgress;
		public event FinishDownloadHandler FinishDownload;
		public event FinishRemoveDataHandler FinishRemoveData;
		public event FinishServerDataInfoHandler FinishServerDataInfo;
		public event MoveDataHandler MoveData;
		public event FinishMoveDataHandler FinishMoveData;
		#endregion

		// Initialize
		private MFXDownload ()
		{
			// Initialize Manager
			Manager = MFXSmartDKManager.Shared();

			// Initialize DownloadManager
			DataManager = MFXDownloadLocalDataManager.Instance;

			// Initialize Downloader
			Downloader = new JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader ();
			// The OnDownloadComplete, OnDownloadProgress, OnQueryComplete and
			// OnCompleteServerDataInfoDownload callbacks below are only reached because of this
			// registration.
			Downloader.SetListener (this);

			// move local data
			DataManager.DataManagerMoveData -= new MFXDownloadLocalDataManager.MoveDataHandler (this.DataManagerMoveData);
			DataManager.DataManagerFinishMoveData -= new MFXDownloadLocalDataManager.FinishMoveDataHandler (this.DataManagerFinishMoveData);
			DataManager.DataManagerMoveData += new MFXDownloadLocalDataManager.MoveDataHandler (this.DataManagerMoveData);
			DataManager.DataManagerFinishMoveData += new MFXDownloadLocalDataManager.FinishMoveDataHandler (this.DataManagerFinishMoveData);
		}

		/// <summary>
		/// Delegates to DataManager rather than storing a value here. MoveDataTask changes it
		/// briefly to point a native RemoveData call at a different folder.
		/// </summary>
		public MFXDownloadSaveFolderType SaveDataFolderType {
			set {
				DataManager.SaveDataFolderType = value;
			}
			get {
				return DataManager.SaveDataFolderType;
			}
		}

		/// <summary>
		/// Write-only pass-through to the native downloader. Values set after Dispose are silently
		/// dropped.
		/// </summary>
		public int ProgressInterval {
			set {
				if (this.Downloader != null) {
					Downloader.SetProgressInterval (value);
				}
			}
		}

		/// <summary>
		/// Falls back to 0 when the downloader has been disposed.
		/// </summary>
		public long DownloadDataSize {
			get {
				long downloadSize = 0;
				if (this.Downloader != null) {
					downloadSize = Downloader.DownloadDataSize;
				}
				return downloadSize;
			}
		}

		public int ConnectionTimeout {
			set {
				if (this.Downloader != null) {
					Downloader.SetConnectionTimeout (value);
				}
			}
		}

		public int ReadTimeout {
			set {
				if (this.Downloader != null) {
					Downloader.SetReadTimeout (value);
				}
			}
		}

		public long FreeSizeInternalStorage {
			get {
				return DataManager.InternalStorageFreeSize;
			}
		}

		/// <summary>
		/// Returns -1 when no mounted media path is known. This lets a caller tell "no media" apart
		/// from media with 0 bytes free.
		/// </summary>
		public long FreeSizeMountedMediaStorage {
			get {
				if (DataManager.MountedMediaStorageFilePath != null) {
					return DataManager.MountedMediaStorageFreeSize;
				} else {
					return -1;
				}
			}
		}

		public string DownloadUrl {
			get {
				return Manager.DownloadUrl;
			}
			set {
				Manager.DownloadUrl = value;
			}
		}

		public string AuthenticationID {
			get {
				return Manager.SmartdkId;
			}
			set {
				Manager.SmartdkId = value;
			}
		}

		/// <summary>
		/// Each read converts the native local data info afresh through LocalDataInfo. The result
		/// is true whenever that info is non-null.
		/// </summary>
		public bool ExistDownloadData {
			get {
				if (this.LocalDataInfo == null) {
					return false;
				} else {
					return true;	
				}
			}
		}

		/// <summary>
		/// Reads a static member of the native downloader class, so it does not depend on the
		/// Downloader field and still works after Dispose. ConvertDataInfoFromNative turns a null
		/// native value into null.
		/// </summary>
		public MFXDataInfo LocalDataInfo {
			get {
				return this.ConvertDataInfoFromNative (JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.LocalDataInfo);
			}
		}

		/// <summary>
		/// The result comes back through the listener's OnQueryComplete, which raises FinishQuery.
		/// </summary>
		public void Query ()
		{
			if (this.Downloader != null) {
				Downloader.Query ();
			}
		}

		/// <summary>
		/// Progress is reported through OnDownloadProgress as ChangeDownloadProgress, and the end
		/// through OnDownloadComplete as FinishDownload.
		/// </summary>
		public void StartDownload ()
		{
			if (this.Downloader != null) {
				Downloader.StartDownload ();
			}
		}

		public void StopDownload (bool removeDownloadData)
		{
			if (this.Downloader != null) {
				Downloader.StopDownload (removeDownloadData);
			}
		}

		public void RestartDownload ()
		{
			if (this.Downloader != null) {
				Downloader.RestartDownload ();
			}
		}

		/// <summary>
		/// The removal itself runs in RemoveDataTask on the thread pool, so this returns at once.
		/// The outcome arrives as FinishRemoveData.
		/// </summary>
		public void RemoveData ()
		{
			if (this.Downloader != null) {
				this.RemoveDataTask ();
			}
		}

		public void SetProxy (string proxy)
		{
			if (this.Downloader != null) {
				Downloader.SetProxy (proxy);
			}
		}

		/// <summary>
		/// If either credential is null or empty, this falls back to the proxy-only overload and
		/// ignores the other credential. Otherwise the strings are turned into char arrays because
		/// the native overload takes char arrays.
		/// </summary>
		public void SetProxy (string proxy, string userName, string password)
		{
			if (string.IsNullOrEmpty (userName) || string.IsNullOrEmpty (password)) {
				this.SetProxy (proxy);
			} else {
				var userChars = userName.ToCharArray ();
				var passChars = password.ToCharArray ();
				if (this.Downloader != null) {
					Downloader.SetProxy (proxy, userChars, passChars);
				}
			}
		}

		/// <summary>
		/// The answer arrives through OnCompleteServerDataInfoDownload as FinishServerDataInfo.
		/// </summary>
		public void QueryServerDataInfo ()
		{
			if (this.Downloader != null) {
				Downloader.GetServerDataInfo ();
			}
		}

		/// <summary>
		/// Starts MoveDataTask without waiting for it. The caller then sees a MoveData event with
		/// status Clean, Copy events while copying, and a FinishMoveData event at the end.
		/// </summary>
		public void StartMoveData (MFXDownloadSaveFolderType fromSaveFolder, MFXDownloadSaveFolderType toSaveFolder)
		{
			if (this.Downloader != null) {
				this.MoveDataTask (fromSaveFolder, toSaveFolder);
			}
		}

		/// <summary>
		/// Only sets the cancel flag while the move status is Copy. In any other status the call
		/// has no effect.
		/// </summary>
		public void CancelMoveData ()
		{
			if (this.DataManager != null && this.DataManager.MoveLocalDataStatus == MFXMoveLocalDataStatus.Copy) {
				this.DataManager.IsCancelMoveData = true;
			}
		}

		/// <summary>
		/// Unlike StartMoveData, the restart path neither clears the destination nor sends the
		/// initial Clean event. It only resets the source folder and copies again.
		/// </summary>
		public void RestartMoveData (MFXDownloadSaveFolderType fromSaveFolder, MFXDownloadSaveFolderType toSaveFolder)
		{
			if (this.Downloader != null) {
				this.RestartMoveDataTask (fromSaveFolder, toSaveFolder);
			}
		}


		/// <summary>
		/// Only the downloader is released here; the shared Manager and DataManager stay alive.
		/// Dispose(false) skips the downloader and goes straight to the base class.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing) {
				if (this.Downloader != null) {
					this.Downloader.Dispose ();
					this.Downloader = null;
				}
			}
			base.Dispose (disposing);
		}


		#region ISicrewDownloadListener

		public void OnDownloadComplete (JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode code)
		{
			// Posts the event to the main thread so handlers can touch UI. Because the ?. check
			// runs inside the lambda, a handler removed before the post runs is not called.
			Xamarin.Forms.Device.BeginInvokeOnMainThread (() => 
				this.FinishDownload?.Invoke (this, new FinishDownloadEventArgs () { ErrorCode = this.ConvertErrorCodeFromNative (code) }));
		}

		/// <summary>
		/// The four sizes are passed through unchanged. Only the native execute status is mapped,
		/// with any value other than download or uncompress becoming Unknown.
		/// </summary>
		public void OnDownloadProgress (long downloadFileSize, long totalDownloadFileSize, long decompressFileSize, long totalDecompressFileSize, JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.DownloadExecuteStatus status)
		{
			Xamarin.Forms.Device.BeginInvokeOnMainThread (() => 
				this.ChangeDownloadProgress?.Invoke (this, new DownloadEventArgs () {
					DownloadFileSize = downloadFileSize,
					TotalDownloadFileSize = totalDownloadFileSize,
					DecompressFileSize = decompressFileSize,
					TotalDecompressFileSize = totalDecompressFileSize,
					DownloadExecuteStatus = this.ConvertDownloadExecuteStatusFromNative (status)
				}));
		}

		public void OnQueryComplete (JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult result, JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode code)
		{
			Xamarin.Forms.Device.BeginInvokeOnMainThread (() => 
				this.FinishQuery?.Invoke (this, new FinishQueryEventArgs () { QueryResult = this.ConvertQueryResultFromNative (result), ErrorCode = this.ConvertErrorCodeFromNative (code) }));
		}

		public void OnCompleteServerDataInfoDownload (JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode code, JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo dataInfo)
		{
			Xamarin.Forms.Device.BeginInvokeOnMainThread (() => 
				this.FinishServerDataInfo?.Invoke (this, new FinishServerDataInfoEventArgs () { 
					ErrorCode = this.ConvertErrorCodeFromNative (code), 
					DataInfo = this.ConvertDataInfoFromNative (dataInfo) 
				}));
		}

		#endregion

		#region Private method
		/// <summary>
		/// Declared async void, so RemoveData cannot wait on it. The native RemoveData runs on the
		/// thread pool and its error code is raised as FinishRemoveData on the main thread.
		/// </summary>
		private async void RemoveDataTask ()
		{
			await Task.Run (() => {
				var code = this.Downloader.RemoveData ();
				Xamarin.Forms.Device.BeginInvokeOnMainThread (() => 
					this.FinishRemoveData?.Invoke (this, new FinishRemoveEventArgs () { ErrorCode = this.ConvertErrorCodeFromNative (code) }));
			});
		}

		/// <summary>
		/// The steps must stay in this order: build the move model for the source, report it as
		/// Clean, clear the destination, restore the source folder, then copy. Moving the restore
		/// after the copy would leave SaveDataFolderType pointing at the destination during the
		/// copy. This task is started but not awaited.
		/// </summary>
		private void MoveDataTask (MFXDownloadSaveFolderType fromSaveFolder, MFXDownloadSaveFolderType toSaveFolder)
		{
			Task.Run (() => {
				MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, string.Format ("Start MoveDataTask fromSave[{0}] toSave[{1}]", fromSaveFolder, toSaveFolder));
				this.DataManager.SetupMoveLocalDataModel (fromSaveFolder);
				var model = this.DataManager.MoveLocalDataModel;
				MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, "Send Move Progress Data.");
				// The object initializer sits inside the posted lambda. The model's counts are
				// therefore read when the main thread runs it, which may be after the copy has
				// already started changing them.
				Xamarin.Forms.Device.BeginInvokeOnMainThread (() => 
					this.MoveData?.Invoke (this, new MoveEventArgs () {
						Status = MFXMoveLocalDataStatus.Clean,
						CopyFileCount = model.CopyFileCount,
						CopyFileSize = model.CopyFileSize,
						TotalFileCount = model.TotalFileCount,
						TotalFileSize = model.TotalFileSize,
					})
				);

				// Delete Data
				MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, string.Format ("[Delete before] Change SaveDataFolderType to {0}", toSaveFolder));
				// Downloader.RemoveData acts on whichever folder SaveDataFolderType currently
				// names. Switching to toSaveFolder makes it clear any data already in the
				// destination before the copy.
				this.SaveDataFolderType = toSaveFolder;
				Downloader.RemoveData ();
				MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, string.Format ("[Delete after] Change SaveDataFolderType to {0}", fromSaveFolder));
				this.SaveDataFolderType = fromSaveFolder;

				// Move Data
				DataManager.CopyLocalData (fromSaveFolder, toSaveFolder);
			});
		}

		/// <summary>
		/// Sets the source folder and rebuilds the move model before copying, so a restart does not
		/// depend on whatever state the previous attempt left behind.
		/// </summary>
		private async void RestartMoveDataTask (MFXDownloadSaveFolderType fromSaveFolder, MFXDownloadSaveFolderType toSaveFolder)
		{
			await Task.Run (() => {
				MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, string.Format ("[Restart] MoveDataTask fromSave[{0}] toSave[{1}]", fromSaveFolder, toSaveFolder));
				MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, string.Format ("[Restart] Change SaveDataFolderType to {0}", fromSaveFolder));
				this.SaveDataFolderType = fromSaveFolder;
				this.DataManager.SetupMoveLocalDataModel (fromSaveFolder);
				// Move Data
				DataManager.CopyLocalData (fromSaveFolder, toSaveFolder);
			});
		}

		#region Handler/Event

		/// <summary>
		/// Raised by DataManager during copying. The values are copied into args on the calling
		/// thread before posting, so the main thread sees the counts as they were when this ran.
		/// </summary>
		private void DataManagerMoveData (object sender, MFXMoveLocalDataModel dataModel)
		{
			MoveEventArgs args = new MoveEventArgs () {
				Status = MFXMoveLocalDataStatus.Copy,
				CopyFileSize = dataModel.CopyFileSize,
				TotalFileSize = dataModel.TotalFileSize,
				CopyFileCount = dataModel.CopyFileCount,
				TotalFileCount = dataModel.TotalFileCount
			};

			MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, string.Format ("Did recieve progress. {0}/{1}", dataModel.CopyFileSize, dataModel.TotalFileSize));
			Xamarin.Forms.Device.BeginInvokeOnMainThread (() => 
				this.MoveData?.Invoke (this, args));
		}

		/// <summary>
		/// On success, a final MoveData event with status Waiting carries the model's counts. That
		/// event is raised directly on whatever thread DataManager calls from, while FinishMoveData
		/// is posted to the main thread.
		/// </summary>
		private void DataManagerFinishMoveData (object sender,
		                                        MFXDownloadSaveFolderType fromSaveFolder,
		                                        MFXDownloadSaveFolderType toSaveFolder,
		                                        FinishMoveEventArgs args)
		{
			MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, string.Format ("Did recieve finish move data. Result is {0}", args.ResultCode));

			if (args.ResultCode == MFXDataMoveResultCode.Success) {
				var model = this.DataManager.MoveLocalDataModel;
				this.MoveData?.Invoke (this, new MoveEventArgs () {
					Status = MFXMoveLocalDataStatus.Waiting,
					CopyFileCount = model.CopyFileCount,
					CopyFileSize = model.CopyFileSize,
					TotalFileCount = model.TotalFileCount,
					TotalFileSize = model.TotalFileSize,
				});
			}
			Xamarin.Forms.Device.BeginInvokeOnMainThread (() => 
				this.FinishMoveData?.Invoke (this, args));
		}
		#endregion

		#endregion

		#region Convert native

		/// <summary>
		/// Any native query result not listed here maps to Unknown.
		/// </summary>
		private MFXDownloadQueryResult ConvertQueryResultFromNative (JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult queryResult)
		{
			if (queryResult == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult.DownloadIsPossible) {
				return MFXDownloadQueryResult.DownloadIsPossible;

			} else if (queryResult == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult.DownloadSuspended) {
				return MFXDownloadQueryResult.DownloadSuspended;

			} else if (queryResult == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult.Failed) {
				return MFXDownloadQueryResult.Failed;

			} else if (queryResult == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult.UpdateDoesNotExist) {
				return MFXDownloadQueryResult.UpdateDoesNotExist;

			}
			return MFXDownloadQueryResult.Unknown;
		}

		/// <summary>
		/// Native SmartdkId errors are renamed to AuthenticationID errors, matching the
		/// AuthenticationID property over Manager.SmartdkId. Any code not listed maps to Unknown.
		/// </summary>
		private MFXDownloadErrorCode ConvertErrorCodeFromNative (JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode errorCode)
		{
			if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.Cancelled) {
				return MFXDownloadErrorCode.Cancelled;

			} else if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.DownloadFileBroken) {
				return MFXDownloadErrorCode.DownloadFileBroken;

			} else if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.DownloadInProgress) {
				return MFXDownloadErrorCode.DownloadInProgress;

			} else if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.DownloadListBroken) {
				return MFXDownloadErrorCode.DownloadListBroken;

			} else if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.ExpirationSmartdkId) {
				return MFXDownloadErrorCode.ExpirationAuthenticationID;

			} else if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.InternetAccessNotPermitted) {
				return MFXDownloadErrorCode.InternetAccessNotPermitted;

			} else if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.InvalidDataVersion) {
				return MFXDownloadErrorCode.InvalidDataVersion;

			} else if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.InvalidSmartdkId) {
				return MFXDownloadErrorCode.InvalidAuthenticationID;

			} else if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.NetworkConnectError) {
				return MFXDownloadErrorCode.NetworkConnectError;

			} else if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.NetworkFileNotFound) {
				return MFXDownloadErrorCode.NetworkFileNotFound;

			} else if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.NetworkReadTimeout) {
				return MFXDownloadErrorCode.NetworkReadTimeout;

			} else if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.RemoveFailed) {
				return MFXDownloadErrorCode.RemoveFailed;

			} else if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.ReplaceFailed) {
				return MFXDownloadErrorCode.ReplaceFailed;

			} else if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.ServerError) {
				return MFXDownloadErrorCode.ServerError;

			} else if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.ShortageDiskspace) {
				return MFXDownloadErrorCode.ShortageDiskspace;

			} else if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.Success) {
				return MFXDownloadErrorCode.Success;

			} else if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.UpdateCanNotResume) {
				return MFXDownloadErrorCode.UpdateCanNotResume;

			} else if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode.UpdateDoesNotExist) {
				return MFXDownloadErrorCode.UpdateDoesNotExist;
			}

			return MFXDownloadErrorCode.Unknown;
		}

		/// <summary>
		/// Only three native matching results are recognized; anything else, including a null
		/// value, maps to Unknown.
		/// </summary>
		private MFXDataMatchingResult ConvertDataMatchingResultFromNative (JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult matchingResult)
		{
			if (matchingResult == JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult.Matched) {
				return MFXDataMatchingResult.Matched;
			} else if (matchingResult == JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult.NeedDataVersionUp) {
				return MFXDataMatchingResult.NeedDataVersionUp;
			} else if (matchingResult == JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult.NeedSdkVersionUp) {
				return MFXDataMatchingResult.NeedSdkVersionUp;
			}
			return MFXDataMatchingResult.Unknown;
		}

		/// <summary>
		/// Returns null for null input, which is what ExistDownloadData relies on. Otherwise the
		/// sizes and version fields are copied one by one into a new MFXDataInfo.
		/// </summary>
		private MFXDataInfo ConvertDataInfoFromNative (JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo dataInfo)
		{
			MFXDataInfo info = null;
			if (dataInfo != null) {
				info = new MFXDataInfo ();
				info.DataMatchingResult = this.ConvertDataMatchingResultFromNative (dataInfo.GetDataMatchingResult ());
				info.Revision = dataInfo.Revision;
				info.Year = dataInfo.Year;
				info.Month = dataInfo.Month;
				info.TotalDownloadSize = dataInfo.TotalDownloadSize;
				info.TotalDecompressFileSize = dataInfo.TotalDecompressFileSize;
				info.RequiredDiskSpace = dataInfo.RequiredDiskSpace;
				info.MaxZipFileSize = dataInfo.MaxZipFileSize;
			}	
			return info;
		}

		MFXDownloadExecuteStatus ConvertDownloadExecuteStatusFromNative (JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.DownloadExecuteStatus native)
		{
			if (native == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.DownloadExecuteStatus.ExecuteDownload) {
				return MFXDownloadExecuteStatus.ExecuteDownload;
			} else if (native == JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.DownloadExecuteStatus.ExecuteUncompress) {
				return MFXDownloadExecuteStatus.ExecuteUncompress;
			}
			return MFXDownloadExecuteStatus.Unknown;
		}

		#endregion
	}
}
