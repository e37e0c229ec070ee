// Stand-in for Java.Text.ParseException (Xamarin.Android): java.text.ParseException, thrown by SimpleDateFormat.Parse
// on text that does not fit its pattern.
using System;
using Android.Runtime;

namespace Java.Text
{
	[Register("java/text/ParseException", DoNotGenerateAcw = true)]
	public class ParseException : Java.Lang.Exception
	{
		public ParseException()
		{
		}
	}
}
