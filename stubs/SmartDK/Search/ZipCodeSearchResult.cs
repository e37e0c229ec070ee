// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Search.ZipCodeSearchResult (the search SDK's Java class, not bound by 001): one
// search result.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Search
{
	[Register("jp/garbevia/mapfan/smartdk/android/search/ZipCodeSearchResult", DoNotGenerateAcw = true)]
	public class ZipCodeSearchResult : SearchResult
	{
		protected ZipCodeSearchResult(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
