// Stand-in for Java.Util.Logging.LogRecord (Xamarin.Android): java.util.logging.LogRecord.
using System;
using Android.Runtime;

namespace Java.Util.Logging
{
	[Register("java/util/logging/LogRecord", DoNotGenerateAcw = true)]
	public class LogRecord : Java.Lang.Object
	{
		protected LogRecord(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
