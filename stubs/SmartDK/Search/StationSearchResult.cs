// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Search.StationSearchResult (the search SDK's Java class, not bound
// by 001): one station search result with its line.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Search
{
	[Register("jp/garbevia/mapfan/smartdk/android/search/StationSearchResult", DoNotGenerateAcw = true)]
	public class StationSearchResult : SearchResult
	{
		protected StationSearchResult(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual string LineName { get; }

		public virtual string LineYomi { get; }
	}
}
