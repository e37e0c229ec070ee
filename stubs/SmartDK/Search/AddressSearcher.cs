// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Search.AddressSearcher (the search SDK's Java class, not bound by 001).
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
	}
}
