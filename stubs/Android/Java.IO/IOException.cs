// Stand-in for Java.IO.IOException (Xamarin.Android): java.io.IOException.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception
	{
		public IOException()
		{
		}

		public IOException(string message)
			: base(message)
		{
		}

		protected IOException(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
