// Stand-in for Android.Text.TextUtils (Xamarin.Android): text helpers; here only the ellipsis places.
using System;
using Android.Runtime;

namespace Android.Text
{
	[Register("android/text/TextUtils", DoNotGenerateAcw = true)]
	public class TextUtils : Java.Lang.Object
	{
		[Register("android/text/TextUtils$TruncateAt", DoNotGenerateAcw = true)]
		public sealed class TruncateAt : Java.Lang.Object
		{
			TruncateAt()
			{
			}

			public static TruncateAt End { get; } = new TruncateAt();
		}
	}
}
