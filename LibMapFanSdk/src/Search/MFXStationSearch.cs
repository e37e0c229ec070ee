/*
 * Wraps a native station searcher behind keyword and station-code searches, each returning a
 * search id or 0. Each start method sets data code, keyword and level on the shared Searcher and
 * then calls the native engine. Completion arrives through the explicit ISearchListener methods.
 * Complete converts every native result in a background task and raises FinishedSearch on the
 * synchronization context captured when the callback ran. Unlike the address search, this class
 * does not use ExecutionSearchType or IsCanceled, so both search kinds take the same completion
 * path.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Java.Lang;

using JP.Garbevia.Mapfan.Smartdk.Android.Search;
using LibLanvaRexSdk.Search;

namespace LibMapFanSdk.Search
{
	/// <summary>
	/// Station name search.
	/// </summary>
	public class MFXStationSearch : MFXSearch, ISearchListener
	{
		/// <summary>
		/// Native station level codes; the two Convert methods map them both ways and must agree
		/// with the engine.
		/// </summary>
		private const short NativeLevelAll = 0;
		private const short NativeLevelLine = 1;
		private const short NativeLevelStation = 2;

		/// <summary>
		/// Occurs when finished search result hit.
		/// </summary>
		public event SearchResultHitCompletionEventHandler FinishedSearchResultHit;

		/// <summary>
		/// Occurs when finished search.
		/// </summary>
		public event SearchCompletionEventHandler FinishedSearch;

		/// <summary>
		/// Initializes a new instance of the <see cref="LibMapFanSdk.Search.MFXStationSearch"/> class.
		/// </summary>
		public MFXStationSearch()
		{
			// Registering this instance as listener routes native callbacks to the ISearchListener
			// members below.
			Searcher = new StationSearcher();
			Searcher.Listener = this;
		}

		/// <summary>
		/// Checks the existence of the search result.
		/// </summary>
		/// <returns>The search result existence.</returns>
		/// <param name="keyword">Search keyword.</param>
		/// <param name="level">Station level.</param>
		public int CheckSearchResultExistence(string keyword, MFXStationLevel level)
		{
			// Clears any data code left by a station-code search before the keyword check.
			Searcher.SetDataCode(null);
			Searcher.Keyword = keyword;
			Searcher.Level = ConvertStationLevelToNative(level);

			if (((StationSearcher)Searcher).CheckSearchResultExistence() == NativeStatusSuccess)
			{
				// SearchId is the static counter shared with the other MFXSearch subclasses; 0
				// below means the native status was not success.
				return SearchId += 1;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Search by the specified keyword and station level.
		/// </summary>
		/// <returns>The search id.</returns>
		/// <param name="keyword">Search keyword.</param>
		/// <param name="level">Station level.</param>
		public int Search(string keyword, MFXStationLevel level)
		{
			Searcher.SetDataCode(null);
			Searcher.Keyword = keyword;
			Searcher.Level = ConvertStationLevelToNative(level);

			if (((StationSearcher)Searcher).Search() == NativeStatusSuccess)
			{
				return SearchId += 1;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Search by station code.
		/// </summary>
		/// <returns>The search id.</returns>
		/// <param name="stationCode">Station code.</param>
		public int Search(IList<long> stationCode)
		{
			// stationCode must not be null, because ToArray throws on null; the keyword and level
			// stay as the previous call left them.
			Searcher.SetDataCode(stationCode.ToArray());
			if (((StationSearcher)Searcher).Search() == NativeStatusSuccess)
			{
				return SearchId += 1;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Cancel this search.
		/// </summary>
		/// <param name="searchId">Search identifier.</param>
		public void Cancel(int searchId)
		{
			((StationSearcher)Searcher).Cancel();
		}

		void ISearchListener.CompleteSearchResultExistence(bool isExisting, int status)
		{
			if (FinishedSearchResultHit != null)
			{
				FinishedSearchResultHit(this, new MFXSearchResultHitCompletionEventArgs
				{
					Status = ConvertSearchStatusFromNative(status),
					IsExisting = isExisting
				});
			}
		}

		async void ISearchListener.Complete(int resultCount, int status)
		{
			var mfxResults = new List<MFXSearchResult>();
			if (status == NativeStatusSuccess)
			{
				// FromCurrentSynchronizationContext throws when the callback thread has no
				// SynchronizationContext; the continuation that raises FinishedSearch runs on the
				// captured one.
				var scheduler = TaskScheduler.FromCurrentSynchronizationContext();
				await Task.Factory.StartNew(() =>
				{
					foreach (StationSearchResult result in ((StationSearcher)Searcher).Result)
					{
						// Each native wrapper is disposed right after its fields are copied.
						using (result)
						{
							var searchResult = new MFXStationSearchResult
							{
								Name = result.Name,
								Kana = result.Yomi,
								LineName = result.LineName,
								LineKana = result.LineYomi,
								Level = ConvertStationLevelFromNative(result.Level),
								IsLowerLevelExisting = result.IsLowerLevelExisting,
								Address = result.Address
							};

							// A null native code array leaves StationCode null rather than empty.
							if (result.GetDataCode() != null)
							{
								searchResult.StationCode = new List<long>(result.GetDataCode());
							}
							searchResult.TelNumber = result.TelNo;
							if (result.Location != null)
							{
								searchResult.Location = new Common.MFXLocation(result.Location.Latitude, result.Location.Longitude);
							}
							// Description copies Name.
							searchResult.Description = result.Name;

							mfxResults.Add(searchResult);
						}
					}

				}).ContinueWith(t =>
				{
					if (FinishedSearch != null)
					{
						FinishedSearch(this, new MFXSearchCompletionEventArgs
						{
							Status = ConvertSearchStatusFromNative(status),
							TotalCount = (ulong)resultCount,
							Results = mfxResults
						});
					}

				}, scheduler);
			}
			else
			{
				// On native failure the event fires synchronously with an empty list and the
				// converted status.
				if (FinishedSearch != null)
				{
					FinishedSearch(this, new MFXSearchCompletionEventArgs
					{
						Status = ConvertSearchStatusFromNative(status),
						TotalCount = (ulong)resultCount,
						Results = mfxResults
					});
				}
			}
		}

		/// <summary>
		/// Unmatched levels default to NativeLevelAll.
		/// </summary>
		private short ConvertStationLevelToNative(MFXStationLevel level)
		{
			short ret = NativeLevelAll;
			switch (level)
			{
				case MFXStationLevel.All:
					ret = NativeLevelAll;
					break;
				case MFXStationLevel.Line:
					ret = NativeLevelLine;
					break;
				case MFXStationLevel.Station:
					ret = NativeLevelStation;
					break;
			}
			return ret;
		}

		/// <summary>
		/// Native codes other than 0, 1 and 2 come back as MFXStationLevel.All.
		/// </summary>
		private MFXStationLevel ConvertStationLevelFromNative(short level)
		{
			MFXStationLevel ret = MFXStationLevel.All;
			switch (level)
			{
				case NativeLevelAll:
					ret = MFXStationLevel.All;
					break;
				case NativeLevelLine:
					ret = MFXStationLevel.Line;
					break;
				case NativeLevelStation:
					ret = MFXStationLevel.Station;
					break;
			}
			return ret;
		}
	}
}
