// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Search.AddressSearchResult (the search SDK's Java class, not bound by 001): one
// search result.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Search
{
	[Register("jp/garbevia/mapfan/smartdk/android/search/AddressSearchResult", DoNotGenerateAcw = true)]
	public class AddressSearchResult : SearchResult
	{
		protected AddressSearchResult(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
