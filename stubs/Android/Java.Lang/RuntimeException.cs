// Stand-in for Java.Lang.RuntimeException (Xamarin.Android): java.lang.RuntimeException.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Java.Lang.Exception
	{
		public RuntimeException()
		{
		}

		public RuntimeException(string message)
			: base(message)
		{
		}

		protected RuntimeException(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
