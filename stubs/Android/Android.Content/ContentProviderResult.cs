// Stand-in for Android.Content.ContentProviderResult (Xamarin.Android): the result of one operation of a batch.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/ContentProviderResult", DoNotGenerateAcw = true)]
	public class ContentProviderResult : Java.Lang.Object
	{
		public ContentProviderResult(Android.Net.Uri uri)
		{
		}
	}
}
