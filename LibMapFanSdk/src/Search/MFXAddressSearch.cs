/*
 * Wraps a native address searcher behind keyword and address-code searches, each returning a
 * search id or 0. Each public start method sets keyword, data code and level on the shared
 * Searcher and then calls the native engine. Results come back through the explicit
 * ISearchListener methods. Complete routes by ExecutionSearchType, which the Search overload that
 * ran last has set. Freeword results are converted item by item in a background task and raised
 * via FinishedSearch on the captured context; code results are parsed from JSON and raised via
 * FinishedAddressCodeSearch. IsCanceled is reset by each start, set by Cancel, and read by both
 * completion paths.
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
	/// Address name search.
	/// </summary>
	public class MFXAddressSearch : MFXSearch, ISearchListener
	{
		/// <summary>
		/// Native level codes; ConvertAddressLevelToNative and ConvertAddressLevelFromNative map
		/// them both ways, so they must match the engine's numbering, which jumps from 3 to 18.
		/// </summary>
		private const short NativeLevelAll = 0;
		private const short NativeLevelPref = 1;
		private const short NativeLevelCity = 2;
		private const short NativeLevelTown = 3;
		private const short NativeLevelUptoCity = 18;
		private const short NativeLevelUptoTown = 19;

		/// <summary>
		/// Occurs when finished search result hit.
		/// </summary>
		public event SearchResultHitCompletionEventHandler FinishedSearchResultHit;

		/// <summary>
		/// Occurs when finished search.
		/// </summary>
		public event SearchCompletionEventHandler FinishedSearch;

		/// <summary>
		/// Occurs when finished address code search.
		/// </summary>
		public event AddressCodeSearchCompletionEventHandler FinishedAddressCodeSearch;
		/// <summary>
		/// Initializes a new instance of the <see cref="LibMapFanSdk.Search.MFXAddressSearch"/> class.
		/// </summary>
		public MFXAddressSearch()
		{
			// Registering this instance as listener routes native completion callbacks to the
			// ISearchListener members below.
			Searcher = new AddressSearcher();
			Searcher.Listener = this;
		}

		/// <summary>
		/// Checks the existence of the search result.
		/// </summary>
		/// <returns>The search result existence.</returns>
		/// <param name="keyword">Search keyword.</param>
		/// <param name="level">Address level.</param>
		public int CheckSearchResultExistence(string keyword, MFXAddressLevel level)
		{
			// Clears a cancel flag left by an earlier Cancel, so the new search's events do not
			// report Cancelled.
			IsCanceled = false;

			// Drops any data code left on the shared Searcher by an earlier code search.
			Searcher.SetDataCode(null);
			Searcher.Keyword = keyword;
			Searcher.Level = ConvertAddressLevelToNative(level);

			if (((AddressSearcher)Searcher).CheckSearchResultExistence() == NativeStatusSuccess)
			{
				// SearchId is a static counter in MFXSearch, so ids are shared by every search
				// class.
				return SearchId += 1;
			}
			else
			{
				// 0 is the only value that signals the native call reported something other than
				// success.
				return 0;
			}
		}

		/// <summary>
		/// Search by the specified keyword and address level.
		/// </summary>
		/// <returns>The search id.</returns>
		/// <param name="keyword">Search keyword.</param>
		/// <param name="level">Address level.</param>
		public int Search(string keyword, MFXAddressLevel level)
		{
			// Complete reads this to pick CompleteFreewordSearch, so it must be set before the
			// native search starts.
			ExecutionSearchType = MFXExecutionSearchType.Freeword;
			IsCanceled = false;

			Searcher.SetDataCode(null);
			Searcher.Keyword = keyword;
			Searcher.Level = ConvertAddressLevelToNative(level);

			if (((AddressSearcher)Searcher).Search() == NativeStatusSuccess)
			{
				return SearchId += 1;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Search by data code and level.
		/// </summary>
		/// <returns>The search id.</returns>
		/// <param name="addressCode">Address code.</param>
		/// <param name="level">Address level.</param>
		public int Search(IList<long> addressCode, MFXAddressLevel level)
		{
			ExecutionSearchType = MFXExecutionSearchType.Code;
			IsCanceled = false;
			// The keyword is cleared so that only the code list and level drive this search.
			Searcher.Keyword = null;
			// A null or empty list sends a null data code instead of an empty array.
			if (addressCode != null && addressCode.Count > 0)
			{
				Searcher.SetDataCode(addressCode.ToArray());
			}
			else
			{
				Searcher.SetDataCode(null);
			}
			Searcher.Level = ConvertAddressLevelToNative(level);
			if (((AddressSearcher)Searcher).Search() == NativeStatusSuccess)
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
			((AddressSearcher)Searcher).Cancel();
			IsCanceled = true;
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

		void ISearchListener.Complete(int resultCount, int status)
		{
			// Any type other than Freeword or Code raises no event at all.
			switch (ExecutionSearchType)
			{
				case MFXExecutionSearchType.Freeword:
					CompleteFreewordSearch(resultCount, status);
					break;
				case MFXExecutionSearchType.Code:
					CompleteCodeSearch(resultCount, status);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// The conversion runs on the default task scheduler, and the event is raised in a
		/// continuation on the SynchronizationContext captured here.
		/// TaskScheduler.FromCurrentSynchronizationContext throws if the callback thread has none.
		/// </summary>
		private async void CompleteFreewordSearch(int resultCount, int status)
		{
			var mfxResults = new List<MFXSearchResult>();
			if (status == NativeStatusSuccess)
			{
				var scheduler = TaskScheduler.FromCurrentSynchronizationContext();
				await Task.Factory.StartNew(() =>
				{
					foreach (AddressSearchResult result in ((AddressSearcher)Searcher).Result)
					{
						// Each native result wrapper is disposed once its fields have been copied
						// into the managed result.
						using (result)
						{
							var searchResult = new MFXAddressSearchResult
							{
								Name = result.Name,
								Kana = result.Yomi,
								Level = ConvertAddressLevelFromNative(result.Level),
								IsLowerLevelExisting = result.IsLowerLevelExisting,
								Address = result.Address,
								AddressKana = result.AddressYomi
							};

							// Null native arrays leave AddressCode, DividedAddress and
							// DividedAddressKana null rather than empty.
							if (result.GetDataCode() != null)
							{
								searchResult.AddressCode = new List<long>(result.GetDataCode());
							}
							if (result.GetAddressDivide() != null)
							{
								searchResult.DividedAddress = new List<string>(result.GetAddressDivide());
							}
							if (result.GetAddressYomiDivide() != null)
							{
								searchResult.DividedAddressKana = new List<string>(result.GetAddressYomiDivide());
							}
							searchResult.ZipCode = result.ZipCode;
							if (result.Location != null)
							{
								searchResult.Location = new Common.MFXLocation(result.Location.Latitude, result.Location.Longitude);
							}
							// Description is filled with the same text as Name.
							searchResult.Description = result.Name;

							mfxResults.Add(searchResult);
						}
						// Cancellation is checked only after an item is added. For example, if 50
						// results are reported and Cancel arrives during the third, the event
						// carries 3 results, TotalCount 50 and status Cancelled.
						if (IsCanceled)
						{
							break;
						}
					}

				}).ContinueWith(t =>
				{
					if (FinishedSearch != null)
					{
						FinishedSearch(this, new MFXSearchCompletionEventArgs
						{
							Status = (IsCanceled ? MFXSearchStatus.Cancelled : ConvertSearchStatusFromNative(status)),
							TotalCount = (ulong)resultCount,
							Results = mfxResults
						});
					}

				}, scheduler);
			}
			else
			{
				// On a native failure the event is raised at once on the callback thread, with an
				// empty list and the converted status.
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

		private void CompleteCodeSearch(int resultCount, int status)
		{
			if (status == NativeStatusSuccess)
			{
				// Stays null when resultCount is 0 or when JSON conversion throws; the finally
				// block then substitutes an empty list.
				IList<MFXAddressCodeSearchResult> mfxResults = null;
				try
				{
					if (resultCount > 0)
					{
						mfxResults = (IList<MFXAddressCodeSearchResult>)LibJson.MFJsonManager.ConvertJsonToObject<IList<MFXAddressCodeSearchResult>>(((AddressSearcher)Searcher).ResultByJson);
					}
				}
				catch (System.Exception e)
				{
					// Parse errors are only logged. The finally block still raises the event with
					// a Success or Cancelled status.
					LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Error, e.Message);
				}
				finally
				{
					if (FinishedAddressCodeSearch != null)
					{
						FinishedAddressCodeSearch(this, new MFXAddressCodeSearchCompletionEventArgs
						{
							Status = (IsCanceled ? MFXSearchStatus.Cancelled : ConvertSearchStatusFromNative(status)),
							TotalCount = (ulong)resultCount,
							Results = mfxResults != null ? mfxResults : new List<MFXAddressCodeSearchResult>()
						});
					}
				}
			}
			else
			{
				// Unlike the freeword path, a failed code search delivers Results as null, so
				// handlers must check it.
				if (FinishedAddressCodeSearch != null)
				{
					FinishedAddressCodeSearch(this, new MFXAddressCodeSearchCompletionEventArgs
					{
						Status = ConvertSearchStatusFromNative(status),
						TotalCount = (ulong)resultCount,
						Results = null
					});
				}
			}
		}

		/// <summary>
		/// Levels that match no case fall back to NativeLevelAll.
		/// </summary>
		private short ConvertAddressLevelToNative(MFXAddressLevel level)
		{
			short ret = NativeLevelAll;
			switch (level)
			{
				case MFXAddressLevel.All:
					ret = NativeLevelAll;
					break;
				case MFXAddressLevel.Pref:
					ret = NativeLevelPref;
					break;
				case MFXAddressLevel.City:
					ret = NativeLevelCity;
					break;
				case MFXAddressLevel.Town:
					ret = NativeLevelTown;
					break;
				case MFXAddressLevel.UptoCity:
					ret = NativeLevelUptoCity;
					break;
				case MFXAddressLevel.UptoTown:
					ret = NativeLevelUptoTown;
					break;
			}
			return ret;
		}

		/// <summary>
		/// Native codes outside the six constants come back as MFXAddressLevel.All.
		/// </summary>
		private MFXAddressLevel ConvertAddressLevelFromNative(short level)
		{
			MFXAddressLevel ret = MFXAddressLevel.All;
			switch (level)
			{
				case NativeLevelAll:
					ret = MFXAddressLevel.All;
					break;
				case NativeLevelPref:
					ret = MFXAddressLevel.Pref;
					break;
				case NativeLevelCity:
					ret = MFXAddressLevel.City;
					break;
				case NativeLevelTown:
					ret = MFXAddressLevel.Town;
					break;
				case NativeLevelUptoCity:
					ret = MFXAddressLevel.UptoCity;
					break;
				case NativeLevelUptoTown:
					ret = MFXAddressLevel.UptoTown;
					break;
			}
			return ret;
		}
	}
}
