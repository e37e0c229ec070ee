// Helper of the Android stand-in (no Android type): where the app's Android folders live on this machine.
// Everything is under the program's data folder, Environment.SpecialFolder.Personal (as on Android, where it is
// the app's files folder), so the parts' file work happens for real.
using System;
using System.IO;

namespace Android.OS
{
	internal static class DataFolders
	{
		public static string Personal {
			get { return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal, System.Environment.SpecialFolderOption.Create); }
		}

		// The root of the shared (external) storage (Context.GetExternalFilesDir, Environment.GetStorageState).
		public static string ExternalRoot {
			get { return Ensure(Path.Combine(Personal, ".external")); }
		}

		// The root of a memory card (a second, removable shared storage volume). The card is in only while this folder
		// exists; nothing here makes it.
		public static string MemoryCardRoot {
			get { return Path.Combine(Personal, ".sdcard"); }
		}

		public static string Ensure(string path)
		{
			Directory.CreateDirectory(path);
			return path;
		}
	}
}
