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

		// The old string form: the text is read as a local date and time; text that is no date is refused.
		public Date(string s)
		{
			DateTime parsed;
			if (s == null || !DateTime.TryParse(s, out parsed))
				throw new Java.Lang.IllegalArgumentException();
			time = new DateTimeOffset(parsed).ToUnixTimeMilliseconds();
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
