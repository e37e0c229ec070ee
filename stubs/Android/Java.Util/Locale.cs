// Stand-in for Java.Util.Locale (Xamarin.Android): java.util.Locale. Nothing reads its language,
// country or variant, so they are not kept.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object
	{
		public Locale(string language)
			: this(language, "", "")
		{
		}

		public Locale(string language, string country)
			: this(language, country, "")
		{
		}

		public Locale(string language, string country, string variant)
		{
		}
	}
}
