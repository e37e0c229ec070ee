// Stand-in for Java.Lang.InterruptedException (Xamarin.Android): java.lang.InterruptedException.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/InterruptedException", DoNotGenerateAcw = true)]
	public class InterruptedException : Java.Lang.Exception
	{
		public InterruptedException()
		{
		}

		public InterruptedException(string message)
			: base(message)
		{
		}

		protected InterruptedException(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
