/*
 * Decides where downloaded map, route and search data live, either the app's primary external
 * files directory or a mounted removable volume, and reports free space there. Setting
 * SaveDataFolderType pushes the resolved MAP, ROUTE and SEARCH folders into the shared
 * SmartDKManager. A move runs SetupMoveLocalDataModel to fill the totals and then CopyLocalData,
 * which copies two version files and then three folder trees, one file at a time, through
 * CopyLocalDataWithFilePath. Progress and the result reach listeners through events raised on the
 * Forms main thread, and IsCancelMoveData stops a copy between chunks.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Java.IO;
using Java.Nio.Channels;
using Java.Nio;
using Android.OS;
using LibLog;
using Android.Content;
using Xamarin.Forms;
using LibMapFanSdk.Common;
using JP.Garbevia.Mapfan.Smartdk.Android;
using Android.Media;
using LibLanvaRexSdk.Download;

namespace LibMapFanSdk.Download
{
	internal sealed class MFXDownloadLocalDataManager
	{
		// 自作Exception CreateDirectory
		public class CreateDirectoryException : Exception
		{
			/// <summary>
			/// Thrown by CreateDirectoryIfNeeded after it logs the real cause, which is not
			/// attached to this exception.
			/// </summary>
			public CreateDirectoryException (string msg) : base (msg)
			{
			}
		}

		/// <summary>
		/// Handlers receive the same MoveLocalDataModel instance on every call, so its counters
		/// keep changing after the handler returns.
		/// </summary>
		public delegate void MoveDataHandler(object sender, MFXMoveLocalDataModel dataModel);
		/// <summary>
		/// Carries the result code in FinishMoveEventArgs.ResultCode along with both folder types.
		/// </summary>
		public delegate void FinishMoveDataHandler(object sender, MFXDownloadSaveFolderType fromSaveFolder, MFXDownloadSaveFolderType toSaveFolder, FinishMoveEventArgs args);

		/// <summary>
		/// Bytes requested per TransferTo call when the file is larger than this. For example, a
		/// 3,500,000-byte file moves in three chunks of 1,048,576 and then the remaining 354,272,
		/// if each call transfers the full amount.
		/// </summary>
		private const int CopyFileTransferBufferSize = 1048576;
		/// <summary>
		/// A progress event is posted on the first chunk and then on every fifth (chunks 1, 6, 11
		/// and so on), because the counter is reset to zero and incremented straight after each
		/// post.
		/// </summary>
		private const int CopyFileNotificationInterval = 5;

		/// <summary>
		/// データ移動中の通知用
		/// </summary>
		public event MoveDataHandler DataManagerMoveData;

		/// <summary>
		/// データ移動結果の通知用
		/// </summary>
		public event FinishMoveDataHandler DataManagerFinishMoveData;


		/// <summary>
		/// Built on first access of Instance; saveDataFolderType starts at its enum default, and
		/// nothing is pushed to the SDK until SaveDataFolderType is set.
		/// </summary>
		private static Lazy<MFXDownloadLocalDataManager> instance = new Lazy<MFXDownloadLocalDataManager> (() =>

			// スレッドセーフにシングルトン
		{
			return new MFXDownloadLocalDataManager();
		});

		public static MFXDownloadLocalDataManager Instance
		{
			get{ return instance.Value; }
		}

		private MFXDownloadSaveFolderType saveDataFolderType;
		/// <summary>
		/// 地図等のデータの保存先
		/// </summary>
		public MFXDownloadSaveFolderType SaveDataFolderType {
			get {
				return saveDataFolderType;
			}
			set {
				// Runs SetupDataFolder on every assignment, even of the current value, so the SDK
				// folders are resolved again from the new root.
				saveDataFolderType = value;
				SetupDataFolder ();
			}
		}

		/// <summary>
		/// 地図等のデータのルートパス
		/// </summary>
		public string SaveDataFolderRootPath {
			// Any type other than InternalStorage resolves to the removable-volume path, unlike
			// SaveDataFolderRootPathWithType, which returns null for types it does not know.
			get {
				string filePath = null;
				if (this.SaveDataFolderType == MFXDownloadSaveFolderType.InternalStorage) {
					filePath = InternalStorageFilePath;
				} else {
					filePath = MountedMediaStorageFilePath;
				}
				return filePath;
			}
		}

		/// <summary>
		/// 内部メモリのファイルパス
		/// </summary>
		public string InternalStorageFilePath {
			get {
				// GetExternalFilesDir returns null when shared storage is unavailable, and that
				// null is passed on to callers.
				var file = Forms.Context.GetExternalFilesDir (null);
				string path = null;
				if (file != null) {
					path = file.Path;
				}
				return path;
			}
		}

		/// <summary>
		/// SDカードのファイルパス
		/// </summary>
		public string MountedMediaStorageFilePath {
			get {
				// Rescans the storage volumes on every read, and gives null when no mounted
				// non-USB secondary volume is found.
				return SearchMountedMediaStorageFilePath ();
			}
		}

		/// <summary>
		/// 地図保存フォルダのパス
		/// </summary>
		public string LocalFolderMap {
			get {
				// Each folder getter appends its fixed name to the current root, so root R gives
				// R/MAP, and it yields null whenever the root is null.
				var folderPath = this.SaveDataFolderRootPath;
				if (null != folderPath) {
					return folderPath + "/MAP";
				} else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// 経路保存フォルダのパス
		/// </summary>
		public string LocalFolderRoute {
			get {
				var folderPath = this.SaveDataFolderRootPath;
				if (null != folderPath) {
					return folderPath + "/ROUTE";
				} else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// 検索保存フォルダのパス
		/// </summary>
		public string LocalFolderSearch {
			get {
				var folderPath = this.SaveDataFolderRootPath;
				if (null != folderPath) {
					return folderPath + "/SEARCH";
				} else {
					return null;
				}
			}
		}

		/// <summary>
		/// 内部メモリ空き容量
		/// </summary>
		public long InternalStorageFreeSize {
			get {
				// Gives -1 when StatFs throws for this path.
				return CalculateFreeSize (InternalStorageFilePath);
			}
		}

		/// <summary>
		/// SDカード空き容量
		/// </summary>
		public long MountedMediaStorageFreeSize {
			get {
				return CalculateFreeSize (MountedMediaStorageFilePath);
			}
		}

		/// <summary>
		/// 移動処理ステータス
		/// </summary>
		public MFXMoveLocalDataStatus MoveLocalDataStatus {
			// CopyLocalData sets Copy when it starts and sets Waiting only on its success path.
			get; set;
		}

		/// <summary>
		/// 移動処理キャンセルフラグ
		/// </summary>
		public bool IsCancelMoveData {
			// Polled before each file and after each transferred chunk. CopyLocalData clears it
			// when a run stops early, so the next run is not cancelled at once.
			get; set;
		} = false;

		/// <summary>
		/// 移動処理データModel
		/// </summary>
		public MFXMoveLocalDataModel MoveLocalDataModel { get; private set;} = new MFXMoveLocalDataModel();


		private MFXDownloadLocalDataManager ()
		{
		}

		/// <summary>
		/// 移動前に、移動対象情報を集計
		/// </summary>
		/// <param name="fromSaveFolder">From save folder.</param>
		public void SetupMoveLocalDataModel(MFXDownloadSaveFolderType fromSaveFolder)
		{
			// Zeroes the shared counters so a second move starts its progress from nothing.
			this.MoveLocalDataModel.CopyFileCount = 0;
			this.MoveLocalDataModel.TotalFileCount = 0;
			this.MoveLocalDataModel.CopyFileSize = 0;
			this.MoveLocalDataModel.TotalFileSize = 0;

			// Totals come from the root chosen by SaveDataFolderType and cover the same two
			// version files and three trees that CopyLocalData copies.
			var datainfoFile = SaveDataFolderRootPath + "/datainfo.def";
			var versionFile  = SaveDataFolderRootPath + "/version.def";

			var versionFiles = new List<string>();
			versionFiles.Add(datainfoFile);
			versionFiles.Add(versionFile);

			foreach (var file in versionFiles) {
				if (System.IO.File.Exists (file)) {
					var fileInfo = new FileInfo (file);
					this.MoveLocalDataModel.TotalFileCount += 1;
					this.MoveLocalDataModel.TotalFileSize += fileInfo.Length;
				}
			}

			// A null folder path, from a missing root, is skipped because Directory.Exists returns
			// false for null.
			var dirPathList = new List<string>();
			dirPathList.Add(LocalFolderMap);
			dirPathList.Add(LocalFolderRoute);
			dirPathList.Add(LocalFolderSearch);

			foreach (var localPath in dirPathList) {
				if (Directory.Exists (localPath)) {
					try{
						// The lazy enumeration is walked twice, once by Count and once for the
						// lengths. An exception in either walk is logged and leaves this folder's
						// totals partial while the loop moves on.
						var files = Directory.EnumerateFiles (localPath, "*", SearchOption.AllDirectories);

						this.MoveLocalDataModel.TotalFileCount += files.Count ();

						foreach (var file in files) {
							var fileInfo = new FileInfo (file);
							this.MoveLocalDataModel.TotalFileSize += fileInfo.Length;
						}

					}catch(Exception e){
						MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, $"any exception : {e}");					
					}
				}
			}
		}

		public void CopyLocalData(MFXDownloadSaveFolderType fromSaveFolder, MFXDownloadSaveFolderType toSaveFolder)
		{
			this.MoveLocalDataStatus = MFXMoveLocalDataStatus.Copy;
			
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, 
			                          $"Start copy fromSave[{fromSaveFolder}] toSave[{toSaveFolder}]");

			// A type that is neither InternalStorage nor SdCard gives a null root here.
			var fromDataPath = SaveDataFolderRootPathWithType (fromSaveFolder);
			var toDataPath = SaveDataFolderRootPathWithType (toSaveFolder);

			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, 
			                          $"fromRootPath[{fromDataPath}] toRootPath[{toDataPath}]");


			// Version files go first; if either one fails or is cancelled, the finish event
			// carries that code and no tree is copied.
			var versionSources = new List<string> ();
			versionSources.Add("datainfo.def");
			versionSources.Add("version.def");

			foreach (var source in versionSources) {
				var fromFileName = $"{fromDataPath}/{source}";
				var toFileName = $"{toDataPath}/{source}";

				var ecode = MFXDataMoveResultCode.Success;
				try
				{												
					ecode = CopyLocalDataWithFilePath (fromFileName, toFileName,
					                                  fromSaveFolder, toSaveFolder);
				}
				catch (AggregateException inEx)
				{
					ecode = MFXDataMoveResultCode.Failed;
					// Returning true marks every inner exception as handled, so Handle does not
					// rethrow and the Failed code is posted below.
					inEx.Handle (e => 
					{
						return true;
					});
				}

				// Failed, Cancel and ShortageDiskspace all go to listeners unchanged. The cancel
				// flag is cleared so the next move is not stopped at its first file.
				if (ecode != MFXDataMoveResultCode.Success) {
					this.PostFinishMoveData (fromSaveFolder, toSaveFolder, ecode);
					this.IsCancelMoveData = false;
					return;
				}
			}

			// Trees are copied in order MAP, ROUTE, SEARCH. A source tree that does not exist
			// counts as Failed, so the trees after it are not copied.
			var dirPathSources = new List<string> ();
			dirPathSources.Add ("MAP");
			dirPathSources.Add ("ROUTE");
			dirPathSources.Add ("SEARCH");

			// CopyLocalDataWithDirectoryPath posts its own finish event when a copy fails; a folder
			// that can't be made throws, and its Failed event is posted here.
			foreach (var source in dirPathSources) {
				var fromPath = $"{fromDataPath}/{source}";
				var toPath = $"{toDataPath}/{source}";

				var result = false;
				try
				{
					result = CopyLocalDataWithDirectoryPath (fromPath, toPath,
					                                        fromSaveFolder, toSaveFolder);				                   
				}
				catch (CreateDirectoryException)
				{
					result = false;
					PostFinishMoveData (fromSaveFolder, toSaveFolder, 
					                    MFXDataMoveResultCode.Failed);
				}
				catch (AggregateException inEx)
				{
					result = false;
					inEx.Handle (e => 
					{
						// An inner CreateDirectoryException posts Failed; any other inner
						// exception is marked handled without a finish event.
						if(e.GetType() == typeof(CreateDirectoryException))
						{
							PostFinishMoveData (fromSaveFolder, toSaveFolder, 
					                       		MFXDataMoveResultCode.Failed);
						}
						return true;
					});
				}

				// This path posts nothing itself and only resets the cancel flag;
				// MoveLocalDataStatus is left as Copy.
				if (!result){
					if (this.IsCancelMoveData == true) {
						this.IsCancelMoveData = false;
					}
					
					return;
				}
			}

			this.MoveLocalDataStatus = MFXMoveLocalDataStatus.Waiting;

			PostFinishMoveData (fromSaveFolder, toSaveFolder, MFXDataMoveResultCode.Success);
		}

		/// <summary>
		/// sdカードのパスを取得
		/// </summary>
		string SearchMountedMediaStorageFilePath()
		{
			// Collects each app files directory on external volumes, skipping null entries for
			// unavailable volumes. It then drops the primary one, unmounted ones and any whose
			// path contains lowercase "usb", and returns the first left. For example, [primary,
			// card, usbStick] with both others mounted becomes [card].
			var list = new List<string> ();
			var files = Forms.Context.GetExternalFilesDirs (null);
			foreach (var file in files) 
			{
				if (file != null) {
					list.Add (file.Path);
				} 
			}
			if(Forms.Context.GetExternalFilesDir(null) != null){
				list.Remove (Forms.Context.GetExternalFilesDir (null).Path);
			}
			for (var i = 0; i < list.Count; i++) {
				if(IsSdMounted(list[i]) == false) {
					// Decrementing i after RemoveAt re-checks the element that shifted into the
					// freed index.
					list.RemoveAt (i--);
				}
			}
			for(var i = 0; i < list.Count; i++) {
				if(list[i].IndexOf("usb") != -1) {
					list.RemoveAt (i--);
				}
			}
			string path = null;
			// list is never null here; an empty list yields null, which callers treat as no
			// removable volume.
			if (list != null && list.Count >= 1) {
				path = list [0];
			}
			return path;
		}

		/// <summary>
		/// ストレージ容量計算
		/// </summary>
		/// <returns>The free size.</returns>
		/// <param name="filePath">File path.</param>
		long CalculateFreeSize(string filePath)
		{
			long blockSize = 0;
			long avail = 0;
			try
			{
				#pragma warning disable CS0618 // 型またはメンバーが旧型式です

				// Free bytes are available blocks times block size; for example, 250,000 blocks of
				// 4,096 bytes give 1,024,000,000.
				var fileInfo = new StatFs (filePath);
				blockSize = fileInfo.BlockSizeLong;
				avail = fileInfo.AvailableBlocksLong;

				#pragma warning restore CS0618 // 型またはメンバーが旧型式です
			}
			catch (Exception e)
			{
				MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, e.Message);
				// -1 marks an unreadable path; CopyLocalDataWithFilePath treats it as storage
				// unavailable.
				return -1;
			}

			return avail * blockSize;
		}


		bool IsSdMounted(string path)
		{
			var ret = false;
			if (path == null) {
				return false;
			}

			#pragma warning disable CS0618 // 型またはメンバーが旧型式です

			BuildVersionCodes ver = Build.VERSION.SdkInt;
			// Lollipop and later check the volume with GetExternalStorageState and KitKat uses
			// GetStorageState. Older versions report not mounted, so no removable path is found
			// there.
			if (ver >= BuildVersionCodes.Lollipop) {
				if (Android.OS.Environment.GetExternalStorageState (new Java.IO.File (path)).Equals (Android.OS.Environment.MediaMounted)) {
					ret = true;
				}
			} else if (ver >= BuildVersionCodes.Kitkat && ver < BuildVersionCodes.Lollipop) {
				if (Android.OS.Environment.GetStorageState (new Java.IO.File (path)).Equals (Android.OS.Environment.MediaMounted)) {
					ret = true;
				}
			} else {
				ret = false;
			}

			#pragma warning restore CS0618 // 型またはメンバーが旧型式です

			return ret;
		}


		// SmartDKManagerにフォルダのパスをセット
		void SetupDataFolder()
		{
			#pragma warning disable CS0618 // 型またはメンバーが旧型式です

			// Shared() creates the native manager on first use, so setting SaveDataFolderType is
			// enough to bring it up.
			var manager = MFXSmartDKManager.Shared ();

			var mapFolderPath = LocalFolderMap;
			var routeFolderPath = LocalFolderRoute;
			var searchFolderPath = LocalFolderSearch;

			#pragma warning restore CS0618 // 型またはメンバーが旧型式です

			// The SDK folders change only when all three resolve; with SdCard chosen and no card
			// found, the SDK keeps whatever folders it had.
			if (mapFolderPath != null && routeFolderPath != null && searchFolderPath != null) {

				manager.MapFolder = mapFolderPath;
				manager.RouteFolder = routeFolderPath;
				manager.SearchFolder = searchFolderPath;
			}
		}

		string SaveDataFolderRootPathWithType(MFXDownloadSaveFolderType type)
		{
			if (type == MFXDownloadSaveFolderType.InternalStorage) {
				return InternalStorageFilePath;
			} else if (type == MFXDownloadSaveFolderType.SdCard) {
				return MountedMediaStorageFilePath;
			}
			return null;
		}

		void CreateDirectoryIfNeeded(string fromPath, string toPath)
		{
			
			try
			{

				// Mirrors the source tree's folders under toPath depth-first; R1/MAP/a/b becomes
				// R2/MAP/a/b by replacing the source prefix.
				if (!Directory.Exists (toPath)) {
					Directory.CreateDirectory (toPath);
				}


				foreach (string dirPath in Directory.GetDirectories(fromPath)) 
				{
					var newToPath = dirPath.Replace (fromPath, toPath);
					CreateDirectoryIfNeeded (dirPath, newToPath);
				}
			}
			catch (Exception e) {
				MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug,
				                           $"createDirectory error. {e}");
				// A failure deep in the recursion is caught again at each outer level and
				// rewrapped, so callers see a single CreateDirectoryException.
				throw new CreateDirectoryException("CreateDirectoryException");
			}
		}

		/// <summary>
		/// ディレクトリ内のファイルをコピー
		/// </summary>
		/// <param name="fromPath">From path.</param>
		/// <param name="toPath">To path.</param>
		bool CopyLocalDataWithDirectoryPath(string fromPath, string toPath, 
		                                MFXDownloadSaveFolderType fromSaveFolder, MFXDownloadSaveFolderType toSaveFolder)
		{	
			// Copies each file under fromPath, at any depth, to the matching path under toPath,
			// and stops at the first file that does not succeed. Every false return has already
			// posted a finish event with the failing code; true means all files succeeded.
			var ecode = MFXDataMoveResultCode.Success;

			if (Directory.Exists (fromPath)) {
				// Kept outside the try below so that a CreateDirectoryException reaches
				// CopyLocalData's handler rather than the generic catch here.
				CreateDirectoryIfNeeded (fromPath, toPath);
				try
				{
					var files = Directory.EnumerateFiles (fromPath, "*", SearchOption.AllDirectories);

					foreach (var file in files) 
					{
						var fromFileName = file;
						var toFileName = file.Replace (fromPath, toPath);

						MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, $"fromFileName: {fromFileName}");
						MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, $"toFileName  : {toFileName}");

						ecode = CopyLocalDataWithFilePath(fromFileName, toFileName, 
						                                             fromSaveFolder, 
						                                             toSaveFolder);
						if (ecode != MFXDataMoveResultCode.Success) {
							PostFinishMoveData (fromSaveFolder, 
							                    toSaveFolder, ecode);
							return false;
						}
					}					
				}
				catch (AggregateException inEx)
				{
					inEx.Handle (e => 
					{
						return true;
					});
					PostFinishMoveData (fromSaveFolder, toSaveFolder, 
						MFXDataMoveResultCode.Failed);
					return false;
				}
				catch (System.IO.DirectoryNotFoundException unknown) {
					MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, $"DirectoryNotFound : {unknown}");
					PostFinishMoveData (fromSaveFolder, toSaveFolder, 
						MFXDataMoveResultCode.Failed);
					return false;
				}
				catch (Exception e){
					MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, $"any exception : {e}");
					PostFinishMoveData (fromSaveFolder, toSaveFolder, 
						MFXDataMoveResultCode.Failed);
					return false;
				}
				
				return true;

			}else {
				// A missing source tree is reported as Failed, not skipped.
				PostFinishMoveData (fromSaveFolder, toSaveFolder, 
						MFXDataMoveResultCode.Failed);
				return false;
			}
		}

		MFXDataMoveResultCode CopyLocalDataWithFilePath(string fromPath, string toPath, 
		                                                      MFXDownloadSaveFolderType fromSaveFolder, 
		                                                      MFXDownloadSaveFolderType toSaveFolder)
		{		
			// Returns Success, Cancel, Failed or ShortageDiskspace and never posts a finish event
			// itself; it only posts progress.
			var retCode = MFXDataMoveResultCode.Success;

			if (this.IsCancelMoveData == true) {
				return MFXDataMoveResultCode.Cancel;
			}

			// An existing destination of the same length is taken as already copied, so a repeated
			// move skips finished files; its size still counts toward progress.
			if (System.IO.File.Exists (toPath)) {
				FileInfo fieldFileInfo = null;
				FileInfo currentFileInfo = null;

				try {
					fieldFileInfo = new FileInfo (fromPath);
					currentFileInfo = new FileInfo (toPath);
				} catch (Exception e) {
					MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug,
						$"copy skiped error (exception). {e.Message}");
					return MFXDataMoveResultCode.Failed;
				}

				if (fieldFileInfo.Length == currentFileInfo.Length) {
					MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, $"copy skiped : {fromPath}");

					this.MoveLocalDataModel.CopyFileCount += 1;
					this.MoveLocalDataModel.CopyFileSize += fieldFileInfo.Length;
					Device.BeginInvokeOnMainThread (() => { this.DataManagerMoveData?.Invoke(this, this.MoveLocalDataModel); });

					return retCode;
				} else {
					// A destination of another length, such as one left by a cancelled copy, is
					// deleted and copied again from the start.
					MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, $"deleted : {toPath}");
					try{
						System.IO.File.Delete (toPath);
					}catch(Exception e){
						MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug,
							$"file delete error (exception). {e.Message}");
						return MFXDataMoveResultCode.Failed;
					}
				}
			}

			var transferTotalSize = 0l;
			Java.IO.File locToFile = null;
			FileChannel source = null;
			FileChannel destination = null;

			try 
			{
				#pragma warning disable CS0618 // 型またはメンバーが旧型式です

				var locFromFile = new Java.IO.File(fromPath);
				locToFile = new Java.IO.File(toPath);
				var fromStream = new FileInputStream (locFromFile);
				source = fromStream.Channel;
				var toStream = new FileOutputStream (locToFile);
				destination = toStream.Channel;

				#pragma warning restore CS0618 // 型またはメンバーが旧型式です

				transferTotalSize = source.Size();
				var transferedSize = 0l;
				var notificationCount = 0l;

				// サイズが大きすぎる場合は1MBに
				while (transferedSize < transferTotalSize) {
					// TransferTo may move fewer bytes than asked, so the loop advances by the
					// count it returns until the whole source size is reached.
					var transferSize = source.TransferTo (transferedSize, (transferTotalSize > CopyFileTransferBufferSize) ? CopyFileTransferBufferSize : transferTotalSize, destination);

					transferedSize += transferSize;


					// On cancel the partly written destination is left behind; the finally block
					// still closes the channels and counts the file.
					if (this.IsCancelMoveData == true) {
						return MFXDataMoveResultCode.Cancel;
					}

					this.MoveLocalDataModel.CopyFileSize += transferSize;
					if (notificationCount % CopyFileNotificationInterval == 0) {
						Device.BeginInvokeOnMainThread (() => 
							{ this.DataManagerMoveData?.Invoke(this, this.MoveLocalDataModel); }
						);
						notificationCount = 0;
					}
					notificationCount++;
				}

				if (fromStream != null)
					fromStream.Close();
				if (toStream != null)
					toStream.Close();
			}
			catch (Java.IO.IOException ioe) 
			{
				long freeSize = -1;

				// After an IOException the destination's free space decides the code. -1 gives
				// Failed; a source larger than the free space, such as 500 MB against 200 MB free,
				// gives ShortageDiskspace; anything else gives Failed.
				if (toSaveFolder == MFXDownloadSaveFolderType.InternalStorage) {
					freeSize = this.InternalStorageFreeSize;
				} else {
					freeSize = this.MountedMediaStorageFreeSize;
				}

				if (freeSize == -1) {
					retCode = MFXDataMoveResultCode.Failed;
					MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug,
					                           $"copy error (storage unavailable). {ioe.Message}");
				} else {

					try{
						if(new System.IO.FileInfo(fromPath).Length > freeSize){
							retCode = MFXDataMoveResultCode.ShortageDiskspace;
							MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug,
							                           $"ShortageDiskspace. {ioe.Message}");
						}else{
							retCode = MFXDataMoveResultCode.Failed;
							MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug,
							                           $"copy error (can not copy). {ioe.Message}");
						}
					}catch(Exception e){
						retCode = MFXDataMoveResultCode.Failed;
						MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug,
						                           $"copy error (FileInfoException). {e.Message}");
					}
				}
			}
			catch (Exception e) 
			{
				retCode = MFXDataMoveResultCode.Failed;
				MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug,
					                       $"copy error (any exception). {e.Message}");
			}
			finally 
			{
				try{
					if (source != null) 
						source.Close();
					if(destination != null)
						destination.Close();
				}catch(Java.IO.IOException e){
					// A close failure turns the result into Failed even when every byte was
					// transferred.
					retCode = MFXDataMoveResultCode.Failed;
					MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug,
						$"copy error (any IOException). {e.Message}");
				}

				try{

					#pragma warning disable CS0618 // 型またはメンバーが旧型式です

					var locToFileIO = new FileInfo (toPath);

					#pragma warning restore CS0618 // 型またはメンバーが旧型式です
				}catch(Exception e){
					retCode = MFXDataMoveResultCode.Failed;
					MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug,
						$"copy error (any exception). {e.Message}");
				}

				// Runs for every attempt that got past the early checks, including failed and
				// cancelled ones, so CopyFileCount counts attempts, not successes.
				this.MoveLocalDataModel.CopyFileCount += 1;
				Device.BeginInvokeOnMainThread (() => { this.DataManagerMoveData?.Invoke(this, this.MoveLocalDataModel); });
			}

			return retCode;
		}

		void PostFinishMoveData(MFXDownloadSaveFolderType fromSaveFolder, MFXDownloadSaveFolderType toSaveFolder,
			MFXDataMoveResultCode code)
		{
			var args = new FinishMoveEventArgs ();
			args.ResultCode = code;

			// Handlers run later on the main thread, after the copy methods have returned or moved
			// on.
			Device.BeginInvokeOnMainThread (() => { this.DataManagerFinishMoveData?.Invoke(this, fromSaveFolder, toSaveFolder, args); });
		}
			
	}	
}
