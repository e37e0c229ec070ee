// Stand-in for Java.Text.SimpleDateFormat (Xamarin.Android): java.text.SimpleDateFormat for the numeric patterns the
// parts give (y, M, d, H, m, s), written and read in local time. The locale is not kept: the patterns are numeric.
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

		public SimpleDateFormat(string pattern, Java.Util.Locale locale)
			: this(pattern)
		{
		}

		public string Format(Java.Util.Date date)
		{
			if (date == null)
				throw new Java.Lang.NullPointerException();
			return DateTimeOffset.FromUnixTimeMilliseconds(date.Time).LocalDateTime.ToString(pattern, CultureInfo.InvariantCulture);
		}

		public Java.Util.Date Parse(string source)
		{
			DateTime parsed;
			if (source == null || !DateTime.TryParseExact(source, pattern, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out parsed))
				throw new ParseException();
			return new Java.Util.Date(new DateTimeOffset(parsed).ToUnixTimeMilliseconds());
		}
	}
}
