// Stand-in for Java.Lang.Exception (Xamarin.Android): java.lang.Exception.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Java.Lang.Throwable
	{
		public Exception()
		{
		}

		public Exception(string message)
			: base(message)
		{
		}

		protected Exception(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
