// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Search.Searcher (the search SDK's Java class, not bound by 001): the
// base of the address, station and zip code searchers; it keeps the search conditions. The search engine and its
// data aren't here, so a search finds nothing: Search answers 0 (started) and, as the engine does when nothing
// matches, tells the listener it is complete with no results (status 0), on the thread that started it (the app's
// main thread) once that thread is free.
using System;
using System.Collections.Generic;
using System.Threading;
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
			Answer(listener => listener.Complete(0, 0));
			return 0;
		}

		// Without a main thread (no synchronization context) the listener is told at once.
		internal void Answer(Action<ISearchListener> call)
		{
			ISearchListener listener = Listener;
			SynchronizationContext mainThread = SynchronizationContext.Current;
			if (listener == null)
				return;
			if (mainThread != null)
				mainThread.Post(state => call(listener), null);
			else
				call(listener);
		}

		public virtual void Cancel()
		{
		}

		public virtual IList<SearchResult> Result {
			get { return new List<SearchResult>(); }
		}
	}
}
