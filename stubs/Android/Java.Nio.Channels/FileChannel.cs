// Stand-in for Java.Nio.Channels.FileChannel (Xamarin.Android): java.nio.channels.FileChannel over a real file of this
// machine, as got from a file stream's Channel.
using System;
using Android.Runtime;

namespace Java.Nio.Channels
{
	[Register("java/nio/channels/FileChannel", DoNotGenerateAcw = true)]
	public class FileChannel : Java.Lang.Object
	{
		readonly System.IO.FileStream stream;

		internal FileChannel(System.IO.FileStream stream)
		{
			this.stream = stream;
		}

		// The channel of a file stream opened on the file; a file that can't be opened so is not found, as in Java.
		internal static FileChannel Open(Java.IO.File file, System.IO.FileMode mode, System.IO.FileAccess access)
		{
			try {
				return new FileChannel(new System.IO.FileStream(file.Path, mode, access));
			} catch (System.Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException) {
				throw new Java.IO.FileNotFoundException(file.Path + " (" + e.Message + ")");
			}
		}

		public virtual long Size()
		{
			return Io(() => stream.Length);
		}

		// Writes up to count bytes of this channel, from position on, to the target; answers the number written.
		public virtual long TransferTo(long position, long count, FileChannel target)
		{
			return Io(() => {
				stream.Position = position;
				var buffer = new byte[81920];
				long done = 0;
				while (done < count) {
					int read = stream.Read(buffer, 0, (int)Math.Min(buffer.Length, count - done));
					if (read <= 0)
						break;
					target.stream.Write(buffer, 0, read);
					done += read;
				}
				target.stream.Flush();
				return done;
			});
		}

		public virtual void Close()
		{
			Io(() => { stream.Dispose(); return 0L; });
		}

		static long Io(Func<long> io)
		{
			try {
				return io();
			} catch (System.IO.IOException e) {
				throw new Java.IO.IOException(e.Message);
			}
		}
	}
}
