// Stand-in for Java.IO.FileInputStream (Xamarin.Android): java.io.FileInputStream, reading a real file of this machine.
using System;
using Android.Runtime;
using Java.Nio.Channels;

namespace Java.IO
{
	[Register("java/io/FileInputStream", DoNotGenerateAcw = true)]
	public class FileInputStream : Java.Lang.Object
	{
		readonly FileChannel channel;

		public FileInputStream(File file)
		{
			try {
				channel = new FileChannel(new System.IO.FileStream(file.Path, System.IO.FileMode.Open, System.IO.FileAccess.Read));
			} catch (System.Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException) {
				throw new FileNotFoundException(file.Path + " (" + e.Message + ")");
			}
		}

		public virtual FileChannel Channel {
			get { return channel; }
		}

		public virtual void Close()
		{
			channel.Close();
		}
	}
}
