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
			channel = FileChannel.Open(file, System.IO.FileMode.Open, System.IO.FileAccess.Read);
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
