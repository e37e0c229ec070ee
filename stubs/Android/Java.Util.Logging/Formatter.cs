// Stand-in for Java.Util.Logging.Formatter (Xamarin.Android): java.util.logging.Formatter.
using System;
using Android.Runtime;

namespace Java.Util.Logging
{
	[Register("java/util/logging/Formatter", DoNotGenerateAcw = true)]
	public abstract class Formatter : Java.Lang.Object
	{
		protected Formatter()
		{
		}

		protected Formatter(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public abstract string Format(LogRecord record);
	}
}
