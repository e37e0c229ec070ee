// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Search.Searcher (the search SDK's Java class, not bound by 001): the
// base of the address, station and zip code searchers; it keeps the search conditions.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Search
{
	[Register("jp/garbevia/mapfan/smartdk/android/search/Searcher", DoNotGenerateAcw = true)]
	public abstract class Searcher : Java.Lang.Object
	{
		protected Searcher(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
