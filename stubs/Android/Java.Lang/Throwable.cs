// Stand-in for Java.Lang.Throwable (Xamarin.Android): a Java exception as a managed exception.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject
	{
		public Throwable()
		{
		}

		public Throwable(string message)
			: base(message)
		{
		}

		public Throwable(string message, Throwable cause)
			: base(message, cause)
		{
		}

		/// <summary>
		/// Both arguments are ignored and Handle stays zero, unlike Xamarin.Android's.
		/// </summary>
		protected Throwable(IntPtr javaReference, JniHandleOwnership transfer)
		{
		}

		public IntPtr Handle {
			get { return IntPtr.Zero; }
		}

		public void Dispose()
		{
		}
	}
}
