// Stand-in for Android.Content.ContentProviderOperation (Xamarin.Android): one insert of a batch sent to a content
// provider; it keeps its values.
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
			Values = new Dictionary<string, Java.Lang.Object>(builder.values);
			BackReferences = new Dictionary<string, int>(builder.backReferences);
		}

		internal IDictionary<string, Java.Lang.Object> Values { get; private set; }
		internal IDictionary<string, int> BackReferences { get; private set; }

		public static Builder NewInsert(Android.Net.Uri uri)
		{
			return new Builder(uri);
		}

		[Register("android/content/ContentProviderOperation$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			internal readonly Dictionary<string, Java.Lang.Object> values = new Dictionary<string, Java.Lang.Object>();
			internal readonly Dictionary<string, int> backReferences = new Dictionary<string, int>();

			internal Builder(Android.Net.Uri uri)
			{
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
