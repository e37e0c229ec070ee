// Stand-in for Java.Lang.IllegalArgumentException (Xamarin.Android): java.lang.IllegalArgumentException.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : Java.Lang.RuntimeException
	{
		public IllegalArgumentException()
		{
		}

		public IllegalArgumentException(string message)
			: base(message)
		{
		}

		protected IllegalArgumentException(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
