// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Search.Searcher (the search SDK's Java class, not bound by 001): the
// base of the address, station and zip code searchers; it keeps the search conditions. The search engine and its
// data aren't here: Search and CheckSearchResultExistence answer 0 as the bound SDK calls do, no listener
// is called and there are no results (null).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Search
{
	[Register("jp/garbevia/mapfan/smartdk/android/search/Searcher", DoNotGenerateAcw = true)]
	public abstract class Searcher : Java.Lang.Object
	{
		long[] dataCode;

		protected Searcher(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual string Keyword { get; set; }

		public virtual short Level { get; set; }

		public virtual int MaxResultCount { get; set; }

		public virtual ISearchListener Listener { get; set; }

		public virtual void SetDataCode(long[] code)
		{
			dataCode = code;
		}

		public virtual int Search()
		{
			return 0;
		}

		public virtual void Cancel()
		{
		}

		public virtual IList<SearchResult> Result {
			get { return null; }
		}
	}
}
