// Java side of jp.garbevia.mapfan.smartdk.android.download.SicrewDownloader (the map SDK's Java class, bound by 001;
// reached through the JNI stand-in, see Android.Runtime.JNIEnv): the offline map data's downloader. The stand-in's
// server holds one version of the data (2024, 10, revision 1) with no map, road or POI data in it: the data is its
// MAP, ROUTE and SEARCH folders with an empty file each and its info files (datainfo.def: year, month and revision on
// a line each; version.def) in the data folder the SDK manager is given (the map folder's parent). The server's data
// info and a query (download possible, suspended after a stop, or no update once the local data is that version) are
// answered within the call; a download reports its progress a few times from a worker thread, writes the data and
// reports its end; a stop ends it as cancelled and a restart takes it up again; a removal deletes the data.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using JP.Garbevia.Mapfan.Smartdk.Android.Download;
using ErrorCode = global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode;
using QueryResult = global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult;
using Status = global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.DownloadExecuteStatus;

namespace jp.garbevia.mapfan.smartdk.android.download
{
	public class SicrewDownloader
	{
		const int FileSize = 1024;
		static readonly string[] Folders = { "MAP", "ROUTE", "SEARCH" };
		static readonly DataInfo Server = new DataInfo("2024", "10", "1", Folders.Length * FileSize);
		const int Steps = 4;

		ISicrewDownloadListener listener;
		long downloaded;
		bool running, stopping;

		static string DataFolder()
		{
			var manager = global::JP.Garbevia.Mapfan.Smartdk.Android.SmartDKManager.Current;
			return manager == null || manager.MapFolder == null ? null : Path.GetDirectoryName(manager.MapFolder);
		}

		global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo ToManaged(DataInfo info)
		{
			return Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo>(
				Android.Runtime.JNIEnv.ToLocalJniHandle(info), Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		public void setListener(ISicrewDownloadListener listener)
		{
			this.listener = listener;
		}

		public static DataInfo getLocalDataInfo()
		{
			string folder = DataFolder();
			string file = folder == null ? null : Path.Combine(folder, "datainfo.def");
			string[] lines = file != null && File.Exists(file) ? File.ReadAllLines(file) : new string[0];
			return lines.Length < 3 ? null : new DataInfo(lines[0], lines[1], lines[2], Server.getTotalDecompressFileSize());
		}

		public long getDownloadDataSize()
		{
			return downloaded;
		}

		public void getServerDataInfo()
		{
			listener.OnCompleteServerDataInfoDownload(ErrorCode.Success, ToManaged(Server));
		}

		public void query()
		{
			var result = downloaded > 0 ? QueryResult.DownloadSuspended
				: Server.IsVersionOf(getLocalDataInfo()) ? QueryResult.UpdateDoesNotExist : QueryResult.DownloadIsPossible;
			listener.OnQueryComplete(result, ErrorCode.Success);
		}

		public void startDownload()
		{
			downloaded = 0;
			restartDownload();
		}

		public void restartDownload()
		{
			lock (Folders)
			{
				if (running)
					return;
				running = true;
				stopping = false;
			}
			Task.Run(Download);
		}

		public void stopDownload(bool removeDownloadData)
		{
			lock (Folders)
			{
				stopping = running;
				if (removeDownloadData)
					downloaded = 0;
			}
		}

		void Download()
		{
			long total = Server.getTotalDownloadSize();
			while (downloaded < total)
			{
				Thread.Sleep(100);
				lock (Folders)
				{
					if (stopping)
					{
						running = false;
						listener.OnDownloadComplete(ErrorCode.Cancelled);
						return;
					}
				}
				downloaded = Math.Min(total, downloaded + total / Steps);
				listener.OnDownloadProgress(downloaded, total, 0, Server.getTotalDecompressFileSize(), Status.ExecuteDownload);
			}
			ErrorCode code = ErrorCode.Success;
			try
			{
				string folder = DataFolder();
				foreach (var name in Folders)
				{
					Directory.CreateDirectory(Path.Combine(folder, name));
					File.WriteAllBytes(Path.Combine(folder, name, name.ToLowerInvariant() + ".dat"), new byte[FileSize]);
				}
				File.WriteAllLines(Path.Combine(folder, "datainfo.def"), new[] { Server.getYear(), Server.getMonth(), Server.getRevision() });
				File.WriteAllText(Path.Combine(folder, "version.def"), "1");
				listener.OnDownloadProgress(total, total, Server.getTotalDecompressFileSize(), Server.getTotalDecompressFileSize(), Status.ExecuteUncompress);
			}
			catch (Exception)
			{
				code = ErrorCode.ReplaceFailed;
			}
			lock (Folders)
			{
				downloaded = 0;
				running = false;
			}
			listener.OnDownloadComplete(code);
		}

		public ErrorCode removeData()
		{
			string folder = DataFolder();
			try
			{
				foreach (var name in Folders)
				{
					if (folder != null && Directory.Exists(Path.Combine(folder, name)))
						Directory.Delete(Path.Combine(folder, name), true);
				}
				foreach (var name in new[] { "datainfo.def", "version.def" })
				{
					if (folder != null)
						File.Delete(Path.Combine(folder, name));
				}
				return ErrorCode.Success;
			}
			catch (Exception)
			{
				return ErrorCode.RemoveFailed;
			}
		}
	}
}
