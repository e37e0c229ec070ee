// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Search.AddressSearcher (the search SDK's Java class, not bound by
// 001): searches addresses by keyword or address code. No search engine here (see Searcher): the existence check
// tells the listener there is no hit.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Search
{
	[Register("jp/garbevia/mapfan/smartdk/android/search/AddressSearcher", DoNotGenerateAcw = true)]
	public sealed class AddressSearcher : Searcher
	{
		public AddressSearcher()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public int CheckSearchResultExistence()
		{
			Answer(listener => listener.CompleteSearchResultExistence(false, 0));
			return 0;
		}

		public string ResultByJson {
			get { return null; }
		}
	}
}
