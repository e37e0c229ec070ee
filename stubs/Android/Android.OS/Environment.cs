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
			if (Directory.Exists(card) && IsWithin(full, card))
				return MediaMounted;
			return IsWithin(full, root) ? MediaMounted : MediaUnknown;
		}

		static bool IsWithin(string full, string folder)
		{
			return full == folder || full.StartsWith(folder + Path.DirectorySeparatorChar, StringComparison.Ordinal);
		}
	}
}
