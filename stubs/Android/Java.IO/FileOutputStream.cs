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
			channel = FileChannel.Open(file, System.IO.FileMode.Create, System.IO.FileAccess.Write);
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
