// Stand-in for Android.OS.StatFs (Xamarin.Android): the space of the real file system that holds a path.
using System;
using System.IO;
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/StatFs", DoNotGenerateAcw = true)]
	public class StatFs : Java.Lang.Object
	{
		const long BlockSize = 4096;
		readonly DriveInfo drive;

		public StatFs(string path)
		{
			if (path == null)
				throw new Java.Lang.NullPointerException();
			if (!Directory.Exists(path) && !System.IO.File.Exists(path))
				throw new Java.Lang.IllegalArgumentException("Invalid path: " + path);
			drive = new DriveInfo(Path.GetFullPath(path));
		}

		public virtual long BlockSizeLong {
			get { return BlockSize; }
		}

		public virtual long AvailableBlocksLong {
			get { return drive.AvailableFreeSpace / BlockSize; }
		}
	}
}
