// Stand-in for Android.Content.ContentProviderOperation (Xamarin.Android): one insert of a batch sent to a content
// provider; it keeps its URI and values.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/ContentProviderOperation", DoNotGenerateAcw = true)]
	public class ContentProviderOperation : Java.Lang.Object
	{
		ContentProviderOperation(Builder builder)
		{
			Uri = builder.uri;
			Values = new Dictionary<string, Java.Lang.Object>(builder.values);
			BackReferences = new Dictionary<string, int>(builder.backReferences);
		}

		internal Android.Net.Uri Uri { get; private set; }
		internal IDictionary<string, Java.Lang.Object> Values { get; private set; }
		internal IDictionary<string, int> BackReferences { get; private set; }

		/// <summary>
		/// This stub builds only inserts; Android also offers NewUpdate, NewDelete and
		/// NewAssertQuery.
		/// </summary>
		public static Builder NewInsert(Android.Net.Uri uri)
		{
			return new Builder(uri);
		}

		[Register("android/content/ContentProviderOperation$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			internal readonly Dictionary<string, Java.Lang.Object> values = new Dictionary<string, Java.Lang.Object>();
			internal readonly Dictionary<string, int> backReferences = new Dictionary<string, int>();

			internal readonly Android.Net.Uri uri;

			internal Builder(Android.Net.Uri uri)
			{
				this.uri = uri;
			}

			public Builder WithValue(string key, Java.Lang.Object value)
			{
				values[key] = value;
				return this;
			}

			public Builder WithValueBackReference(string key, int previousResult)
			{
				backReferences[key] = previousResult;
				return this;
			}

			public ContentProviderOperation Build()
			{
				return new ContentProviderOperation(this);
			}
		}
	}
}
