// Stand-in for Android.Net.Uri (Xamarin.Android): android.net.Uri, parsed with System.Uri where it is absolute.
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract class Uri : Java.Lang.Object
	{
		protected Uri()
		{
		}

		public static Uri Parse(string uriString)
		{
			// Null gives null here, where Android's Uri.parse throws NullPointerException.
			return uriString == null ? null : new StringUri(uriString);
		}

		public abstract string Query { get; }

		sealed class StringUri : Uri
		{
			readonly string text;
			readonly System.Uri uri;

			public StringUri(string text)
			{
				this.text = text;
				System.Uri.TryCreate(text, UriKind.Absolute, out uri);
			}

			public override string Query {
				get { return uri == null || uri.Query.Length == 0 ? null : System.Uri.UnescapeDataString(uri.Query.Substring(1)); }
			}

			public override string ToString()
			{
				return text;
			}
		}
	}
}
