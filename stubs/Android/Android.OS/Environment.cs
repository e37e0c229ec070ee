// Stand-in for Android.OS.Environment (Xamarin.Android): the shared storage, here a real folder under the data folder.
using System;
using System.IO;
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Environment", DoNotGenerateAcw = true)]
	public class Environment : Java.Lang.Object
	{
		public const string MediaMounted = "mounted";
		public const string MediaUnknown = "unknown";
		public const string MediaRemoved = "removed";

		public static string DirectoryDownloads = "Download";
		public static string DirectoryDocuments = "Documents";
		public static string DirectoryPictures = "Pictures";
		public static string DirectoryMusic = "Music";

		public static Java.IO.File ExternalStorageDirectory {
			get { return new Java.IO.File(DataFolders.ExternalRoot); }
		}

		public static Java.IO.File DataDirectory {
			get { return new Java.IO.File(DataFolders.Personal); }
		}

		public static string ExternalStorageState {
			get { return MediaMounted; }
		}

		public static bool IsExternalStorageRemovable {
			get { return false; }
		}

		public static Java.IO.File GetExternalStoragePublicDirectory(string type)
		{
			return new Java.IO.File(Path.Combine(DataFolders.ExternalRoot, type ?? string.Empty));
		}

		// The shared storage is mounted; a path that lies on no storage of this app gives "unknown", as on Android.
		public static string GetExternalStorageState(Java.IO.File path)
		{
			return GetStorageState(path);
		}

		public static string GetStorageState(Java.IO.File path)
		{
			if (path == null)
				return MediaUnknown;
			string full = path.AbsolutePath;
			string root = Path.GetFullPath(DataFolders.ExternalRoot);
			string card = Path.GetFullPath(DataFolders.MemoryCardRoot);
			if (Directory.Exists(card) && (full == card || full.StartsWith(card + Path.DirectorySeparatorChar, StringComparison.Ordinal)))
				return MediaMounted;
			return full == root || full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.Ordinal) ? MediaMounted : MediaUnknown;
		}
	}
}
