// Stand-in for Java.Text.SimpleDateFormat (Xamarin.Android): java.text.SimpleDateFormat for the numeric patterns the
// parts give (y, M, d, H, m, s), written in local time.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Text
{
	[Register("java/text/SimpleDateFormat", DoNotGenerateAcw = true)]
	public class SimpleDateFormat : Java.Lang.Object
	{
		readonly string pattern;

		public SimpleDateFormat(string pattern)
		{
			this.pattern = pattern;
		}

		public string Format(Java.Util.Date date)
		{
			if (date == null)
				throw new Java.Lang.NullPointerException();
			return DateTimeOffset.FromUnixTimeMilliseconds(date.Time).LocalDateTime.ToString(pattern, CultureInfo.InvariantCulture);
		}
	}
}
