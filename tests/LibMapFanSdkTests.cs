using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using LibLanvaRexSdk.Download;
using LibMapFanSdk.Download;
using Xunit;

namespace Tests
{
	public class LibMapFanSdkTests
	{
		// The two save folders of the map data: the app's folder on the internal shared storage, and its folder on
		// the memory card, which is in while the card's folder (.sdcard) exists under the data folder.
		static string InternalRoot {
			get { return Xamarin.Forms.Forms.Context.GetExternalFilesDir(null).Path; }
		}

		static string CardRoot {
			get { return Xamarin.Forms.Forms.Context.GetExternalFilesDirs(null).Last().Path; }
		}

		static MFXDownload Download()
		{
			// Another test may have started the app with its activity already; its context is as good.
			if (Xamarin.Forms.Forms.Context == null)
				Xamarin.Forms.Forms.Init(Android.App.Application.Context, null);
			Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".sdcard"));
			Assert.NotEqual(InternalRoot, CardRoot);
			foreach (var root in new[] { InternalRoot, CardRoot })
			{
				foreach (var entry in Directory.GetFileSystemEntries(root))
				{
					if (Directory.Exists(entry))
						Directory.Delete(entry, true);
					else
						File.Delete(entry);
				}
			}
			return MFXDownload.Instance;
		}

		static void Write(string root, string name, string text)
		{
			Write(root, name, System.Text.Encoding.UTF8.GetBytes(text));
		}

		static void Write(string root, string name, byte[] bytes)
		{
			var path = Path.Combine(root, name);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllBytes(path, bytes);
		}

		static string Read(string root, string name)
		{
			return File.ReadAllText(Path.Combine(root, name));
		}

		// Local map data as the SDK keeps it: the two .def files and the MAP, ROUTE and SEARCH folders.
		static Dictionary<string, byte[]> WriteLocalData(string root)
		{
			var random = new Random(18);
			var big = new byte[2 * 1048576 + 524288];
			random.NextBytes(big);
			var files = new Dictionary<string, byte[]> {
				{ "datainfo.def", System.Text.Encoding.UTF8.GetBytes("datainfo 2024.04") },
				{ "version.def", System.Text.Encoding.UTF8.GetBytes("version 12") },
				{ "MAP/0/map0000.dat", big },
				{ "MAP/1/2/map1200.dat", System.Text.Encoding.UTF8.GetBytes("map 1 2") },
				{ "ROUTE/route.dat", System.Text.Encoding.UTF8.GetBytes("route") },
				{ "SEARCH/address.db", System.Text.Encoding.UTF8.GetBytes("search") },
			};
			foreach (var file in files)
			{
				Write(root, file.Key, file.Value);
			}
			return files;
		}

		// Runs one move of the local data and answers its result and the progress reported on the way.
		static async Task<(FinishMoveEventArgs Finish, List<MoveEventArgs> Progress)> Move(Action<MFXDownload> start)
		{
			var download = MFXDownload.Instance;
			var progress = new List<MoveEventArgs>();
			var finished = new TaskCompletionSource<FinishMoveEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
			MoveDataHandler onProgress = (sender, args) => { lock (progress) progress.Add(args); };
			FinishMoveDataHandler onFinish = (sender, args) => finished.TrySetResult(args);
			download.MoveData += onProgress;
			download.FinishMoveData += onFinish;
			try
			{
				start(download);
				var done = await Task.WhenAny(finished.Task, Task.Delay(TimeSpan.FromSeconds(30)));
				Assert.True(done == finished.Task, "the move never reported its end");
				lock (progress)
				{
					return (finished.Task.Result, progress.ToList());
				}
			}
			finally
			{
				download.MoveData -= onProgress;
				download.FinishMoveData -= onFinish;
			}
		}

		[Fact]
		public async Task MovingToTheMemoryCardCopiesAllLocalMapData()
		{
			Download();
			var files = WriteLocalData(InternalRoot);

			var (finish, progress) = await Move(d => d.StartMoveData(MFXDownloadSaveFolderType.InternalStorage, MFXDownloadSaveFolderType.SdCard));

			Assert.Equal(MFXDataMoveResultCode.Success, finish.ResultCode);
			foreach (var file in files)
			{
				Assert.Equal(file.Value, File.ReadAllBytes(Path.Combine(CardRoot, file.Key)));
				Assert.True(File.Exists(Path.Combine(InternalRoot, file.Key)));
			}
			long total = files.Values.Sum(b => (long)b.Length);
			var first = progress.First();
			Assert.Equal(MFXMoveLocalDataStatus.Clean, first.Status);
			Assert.Equal(files.Count, first.TotalFileCount);
			Assert.Equal(total, first.TotalFileSize);
			// The end is reported at once, ahead of the last copy report still posted to the main thread.
			var last = Assert.Single(progress, p => p.Status == MFXMoveLocalDataStatus.Waiting);
			Assert.Equal(files.Count, last.CopyFileCount);
			Assert.Equal(total, last.CopyFileSize);
			Assert.Equal(MFXDownloadSaveFolderType.InternalStorage, MFXDownload.Instance.SaveDataFolderType);
		}

		[Fact]
		public async Task RestartingAMoveKeepsFilesOfTheSameLengthAndRewritesTheOthers()
		{
			Download();
			var files = WriteLocalData(InternalRoot);
			Write(CardRoot, "MAP/1/2/map1200.dat", "MAP 1 2");
			Write(CardRoot, "ROUTE/route.dat", "an older route");

			var (finish, progress) = await Move(d => d.RestartMoveData(MFXDownloadSaveFolderType.InternalStorage, MFXDownloadSaveFolderType.SdCard));

			Assert.Equal(MFXDataMoveResultCode.Success, finish.ResultCode);
			Assert.Equal("MAP 1 2", Read(CardRoot, "MAP/1/2/map1200.dat"));
			Assert.Equal("route", Read(CardRoot, "ROUTE/route.dat"));
			Assert.Equal(files["MAP/0/map0000.dat"], File.ReadAllBytes(Path.Combine(CardRoot, "MAP/0/map0000.dat")));
			var last = progress.Last();
			Assert.Equal(files.Count, last.CopyFileCount);
			Assert.Equal(files.Values.Sum(b => (long)b.Length), last.CopyFileSize);
		}

		[Fact]
		public async Task AFolderThatCannotBeMadeOnTheCardFailsTheMove()
		{
			Download();
			WriteLocalData(InternalRoot);
			Write(CardRoot, "ROUTE", "a file where the ROUTE folder should go");

			var (finish, progress) = await Move(d => d.StartMoveData(MFXDownloadSaveFolderType.InternalStorage, MFXDownloadSaveFolderType.SdCard));

			Assert.Equal(MFXDataMoveResultCode.Failed, finish.ResultCode);
			Assert.True(File.Exists(Path.Combine(CardRoot, "MAP/0/map0000.dat")));
			Assert.False(Directory.Exists(Path.Combine(CardRoot, "SEARCH")));
			Assert.DoesNotContain(progress, p => p.Status == MFXMoveLocalDataStatus.Waiting);
		}

		class CancelOnLog : System.Diagnostics.TraceListener
		{
			readonly string mark;

			public CancelOnLog(string mark)
			{
				this.mark = mark;
			}

			public override void Write(string message)
			{
			}

			public override void WriteLine(string message)
			{
				if (message.Contains(mark)) {
					MFXDownload.Instance.CancelMoveData();
				}
			}
		}

		[Fact]
		public async Task AMoveCancelledWhileTheInfoFilesAreCopiedLeavesTheNextMoveUncancelled()
		{
			Download();
			var files = WriteLocalData(InternalRoot);
			// The user cancels as the copy starts. The copy's own log line marks that moment on the copying thread,
			// so the cancel lands before the info files are done however late the main thread runs.
			var cancel = new CancelOnLog("Start copy");
			System.Diagnostics.Trace.Listeners.Add(cancel);
			try
			{
				var (first, _) = await Move(d => d.StartMoveData(MFXDownloadSaveFolderType.InternalStorage, MFXDownloadSaveFolderType.SdCard));
				Assert.Equal(MFXDataMoveResultCode.Cancel, first.ResultCode);
			}
			finally
			{
				System.Diagnostics.Trace.Listeners.Remove(cancel);
			}

			var (finish, _) = await Move(d => d.StartMoveData(MFXDownloadSaveFolderType.InternalStorage, MFXDownloadSaveFolderType.SdCard));

			Assert.Equal(MFXDataMoveResultCode.Success, finish.ResultCode);
			Assert.Equal(files["MAP/0/map0000.dat"], File.ReadAllBytes(Path.Combine(CardRoot, "MAP/0/map0000.dat")));
		}

		[Fact]
		public async Task ACancelledDownloadLeavesNoDataToResume()
		{
			var download = Download();
			var finished = new TaskCompletionSource<FinishDownloadEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
			var queried = new TaskCompletionSource<FinishQueryEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
			FinishDownloadHandler onFinish = (sender, args) => finished.TrySetResult(args);
			FinishQueryHandler onQuery = (sender, args) => queried.TrySetResult(args);
			download.FinishDownload += onFinish;
			download.FinishQuery += onQuery;
			try
			{
				// The user cancels once part of the data is in. That is read off the downloader, not off a progress
				// event, which waits for the main thread while the download goes on.
				download.StartDownload();
				Assert.True(System.Threading.SpinWait.SpinUntil(() => download.DownloadDataSize > 0, TimeSpan.FromSeconds(30)), "nothing was downloaded");
				download.StopDownload(true);
				Assert.True(await Task.WhenAny(finished.Task, Task.Delay(TimeSpan.FromSeconds(30))) == finished.Task, "the download never reported its end");
				Assert.Equal(MFXDownloadErrorCode.Cancelled, finished.Task.Result.ErrorCode);

				download.Query();
				Assert.True(await Task.WhenAny(queried.Task, Task.Delay(TimeSpan.FromSeconds(30))) == queried.Task, "the query never answered");
				Assert.Equal(MFXDownloadQueryResult.DownloadIsPossible, queried.Task.Result.QueryResult);
			}
			finally
			{
				download.FinishDownload -= onFinish;
				download.FinishQuery -= onQuery;
			}
		}
	}
}
