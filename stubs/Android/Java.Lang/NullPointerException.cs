// Stand-in for Java.Lang.NullPointerException (Xamarin.Android): java.lang.NullPointerException.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public class NullPointerException : Java.Lang.RuntimeException
	{
		public NullPointerException()
		{
		}

		public NullPointerException(string message)
			: base(message)
		{
		}

		protected NullPointerException(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
