// Stand-in for Android.Net.Uri (Xamarin.Android): android.net.Uri, parsed with System.Uri where it is absolute.
using System;
using System.Collections.Generic;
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
			return uriString == null ? null : new StringUri(uriString);
		}

		public static Uri FromFile(Java.IO.File file)
		{
			return new StringUri("file://" + file.AbsolutePath);
		}

		public abstract string Scheme { get; }
		public abstract string Host { get; }
		public abstract string Path { get; }
		public abstract string Query { get; }
		public abstract string Fragment { get; }
		public abstract IList<string> PathSegments { get; }
		public abstract string GetQueryParameter(string key);

		sealed class StringUri : Uri
		{
			readonly string text;
			readonly System.Uri uri;

			public StringUri(string text)
			{
				this.text = text;
				System.Uri.TryCreate(text, UriKind.Absolute, out uri);
			}

			public override string Scheme {
				get {
					int colon = text.IndexOf(':');
					return colon > 0 ? text.Substring(0, colon) : null;
				}
			}

			public override string Host {
				get { return uri == null || string.IsNullOrEmpty(uri.Host) ? null : uri.Host; }
			}

			public override string Path {
				get { return uri == null ? null : System.Uri.UnescapeDataString(uri.AbsolutePath); }
			}

			public override string Query {
				get { return uri == null || uri.Query.Length == 0 ? null : System.Uri.UnescapeDataString(uri.Query.Substring(1)); }
			}

			public override string Fragment {
				get { return uri == null || uri.Fragment.Length == 0 ? null : System.Uri.UnescapeDataString(uri.Fragment.Substring(1)); }
			}

			public override IList<string> PathSegments {
				get {
					var list = new List<string>();
					if (uri != null)
						foreach (string s in uri.AbsolutePath.Split('/'))
							if (s.Length > 0)
								list.Add(System.Uri.UnescapeDataString(s));
					return list;
				}
			}

			public override string GetQueryParameter(string key)
			{
				if (uri == null || uri.Query.Length <= 1)
					return null;
				foreach (string pair in uri.Query.Substring(1).Split('&')) {
					int eq = pair.IndexOf('=');
					string name = System.Uri.UnescapeDataString(eq < 0 ? pair : pair.Substring(0, eq));
					if (name == key)
						return eq < 0 ? string.Empty : System.Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
				}
				return null;
			}

			public override string ToString()
			{
				return text;
			}
		}
	}
}
