// Stand-in for Java.IO.File (Xamarin.Android): java.io.File, a path of the real file system of this machine.
using System;
using System.IO;
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object, ISerializable
	{
		readonly string path;

		public File(string pathname)
		{
			path = pathname;
		}

		public File(string parent, string child)
		{
			path = parent == null ? child : System.IO.Path.Combine(parent, child);
		}

		public File(File parent, string child)
			: this(parent == null ? null : parent.Path, child)
		{
		}

		protected File(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual string Path {
			get { return path; }
		}

		public virtual string AbsolutePath {
			// GetFullPath also removes . and .. segments, unlike Java's getAbsolutePath, which
			// only prefixes the working directory.
			get { return System.IO.Path.GetFullPath(path); }
		}

		public override bool Equals(object obj)
		{
			return obj is File other && string.Equals(path, other.path);
		}

		public override int GetHashCode()
		{
			return path == null ? 0 : path.GetHashCode();
		}

		public override string ToString()
		{
			return path;
		}
	}
}
