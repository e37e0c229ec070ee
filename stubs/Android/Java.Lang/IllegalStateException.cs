// Stand-in for Java.Lang.IllegalStateException (Xamarin.Android): java.lang.IllegalStateException.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : Java.Lang.RuntimeException
	{
		public IllegalStateException()
		{
		}

		public IllegalStateException(string message)
			: base(message)
		{
		}

		protected IllegalStateException(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
