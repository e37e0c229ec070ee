// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Search.ZipCodeSearcher (the search SDK's Java class, not bound by
// 001): searches zip codes. No search engine here (see Searcher): the existence check tells the listener there is no
// hit.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Search
{
	[Register("jp/garbevia/mapfan/smartdk/android/search/ZipCodeSearcher", DoNotGenerateAcw = true)]
	public sealed class ZipCodeSearcher : Searcher
	{
		public ZipCodeSearcher()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public int CheckSearchResultExistence()
		{
			Answer(listener => listener.CompleteSearchResultExistence(false, 0));
			return 0;
		}
	}
}
