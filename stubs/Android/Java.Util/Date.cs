// Stand-in for Java.Util.Date (Xamarin.Android): java.util.Date, milliseconds since 1970 UTC.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		long time;

		public Date()
			: this(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds())
		{
		}

		public Date(long date)
		{
			time = date;
		}

		protected Date(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual long Time {
			get { return time; }
			set { time = value; }
		}
	}
}
