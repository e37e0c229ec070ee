// Stand-in for Java.Util.Locale (Xamarin.Android): java.util.Locale, a language, country and variant.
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
			Language = language;
			Country = country;
			Variant = variant;
		}

		public string Language { get; private set; }
		public string Country { get; private set; }
		public string Variant { get; private set; }
	}
}
