// Stand-in for Java.IO.File (Xamarin.Android): java.io.File, backed by the real file system of this machine.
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
			get { return System.IO.Path.GetFullPath(path); }
		}

		public virtual string CanonicalPath {
			get { return System.IO.Path.GetFullPath(path); }
		}

		public virtual string Name {
			get { return System.IO.Path.GetFileName(path.TrimEnd('/')); }
		}

		public virtual string Parent {
			get { return System.IO.Path.GetDirectoryName(path.TrimEnd('/')); }
		}

		public virtual File ParentFile {
			get { return Parent == null ? null : new File(Parent); }
		}

		public virtual bool IsDirectory {
			get { return Directory.Exists(path); }
		}

		public virtual bool IsFile {
			get { return System.IO.File.Exists(path); }
		}

		public virtual long FreeSpace {
			get { return SpaceOf(d => d.TotalFreeSpace); }
		}

		public virtual long UsableSpace {
			get { return SpaceOf(d => d.AvailableFreeSpace); }
		}

		public virtual long TotalSpace {
			get { return SpaceOf(d => d.TotalSize); }
		}

		long SpaceOf(Func<DriveInfo, long> size)
		{
			if (!Exists())
				return 0;
			try {
				return size(new DriveInfo(AbsolutePath));
			} catch (System.Exception) {
				return 0;
			}
		}

		public virtual bool Exists()
		{
			return System.IO.File.Exists(path) || Directory.Exists(path);
		}

		public virtual bool CanRead()
		{
			return Exists();
		}

		public virtual bool CanWrite()
		{
			return Exists();
		}

		public virtual long Length()
		{
			return System.IO.File.Exists(path) ? new FileInfo(path).Length : 0;
		}

		public virtual long LastModified()
		{
			return Exists() ? new DateTimeOffset(System.IO.File.GetLastWriteTimeUtc(path)).ToUnixTimeMilliseconds() : 0;
		}

		public virtual bool Mkdir()
		{
			if (Exists() || !Directory.Exists(Parent ?? "."))
				return false;
			Directory.CreateDirectory(path);
			return true;
		}

		public virtual bool Mkdirs()
		{
			if (Exists())
				return false;
			try {
				Directory.CreateDirectory(path);
				return true;
			} catch (System.Exception) {
				return false;
			}
		}

		public virtual bool CreateNewFile()
		{
			if (Exists())
				return false;
			using (System.IO.File.Create(path)) {
			}
			return true;
		}

		public virtual bool Delete()
		{
			try {
				if (System.IO.File.Exists(path)) {
					System.IO.File.Delete(path);
					return true;
				}
				if (Directory.Exists(path)) {
					Directory.Delete(path, false);
					return true;
				}
			} catch (System.Exception) {
			}
			return false;
		}

		public virtual bool RenameTo(File dest)
		{
			try {
				if (System.IO.File.Exists(path))
					System.IO.File.Move(path, dest.Path);
				else
					Directory.Move(path, dest.Path);
				return true;
			} catch (System.Exception) {
				return false;
			}
		}

		public virtual string[] List()
		{
			if (!Directory.Exists(path))
				return null;
			return Array.ConvertAll(Directory.GetFileSystemEntries(path), System.IO.Path.GetFileName);
		}

		public virtual File[] ListFiles()
		{
			if (!Directory.Exists(path))
				return null;
			return Array.ConvertAll(Directory.GetFileSystemEntries(path), p => new File(p));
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
