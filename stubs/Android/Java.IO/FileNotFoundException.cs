// Stand-in for Java.IO.FileNotFoundException (Xamarin.Android): java.io.FileNotFoundException, thrown when a file
// stream cannot open its file.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public class FileNotFoundException : IOException
	{
		public FileNotFoundException(string message)
			: base(message)
		{
		}
	}
}
