// Stand-in for Java.IO.FileOutputStream (Xamarin.Android): java.io.FileOutputStream, writing a real file of this
// machine (created or emptied on opening).
using System;
using Android.Runtime;
using Java.Nio.Channels;

namespace Java.IO
{
	[Register("java/io/FileOutputStream", DoNotGenerateAcw = true)]
	public class FileOutputStream : Java.Lang.Object
	{
		readonly FileChannel channel;

		public FileOutputStream(File file)
		{
			try {
				channel = new FileChannel(new System.IO.FileStream(file.Path, System.IO.FileMode.Create, System.IO.FileAccess.Write));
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
