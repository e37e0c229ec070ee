using System.Collections.Generic;
using System.Threading.Tasks;
using Java.Lang;

using JP.Garbevia.Mapfan.Smartdk.Android.Search;
using LibLanvaRexSdk.Search;

namespace LibMapFanSdk.Search
{
	/// <summary>
	/// Zip code search.
	/// </summary>
	public class MFXZipCodeSearch : MFXSearch, ISearchListener
	{
		/// <summary>
		/// Occurs when finished search result hit.
		/// </summary>
		public event SearchResultHitCompletionEventHandler FinishedSearchResultHit;

		/// <summary>
		/// Occurs when finished search.
		/// </summary>
		public event SearchCompletionEventHandler FinishedSearch;

		/// <summary>
		/// Initializes a new instance of the <see cref="LibMapFanSdk.Search.MFXZipCodeSearch"/> class.
		/// </summary>
		public MFXZipCodeSearch()
		{
			Searcher = new ZipCodeSearcher();
			Searcher.Listener = this;
		}

		/// <summary>
		/// Checks the existence of the search result.
		/// </summary>
		/// <returns>The search result existence.</returns>
		/// <param name="zipCode">Zip code.</param>
		public int CheckSearchResultExistence(string zipCode)
		{
			// Unlike the other searches, no cancel flag or data code is reset here.
			Searcher.Keyword = zipCode;

			if (((ZipCodeSearcher)Searcher).CheckSearchResultExistence() == NativeStatusSuccess)
			{
				return SearchId += 1;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Search by the specified zip code.
		/// </summary>
		/// <returns>The search id.</returns>
		/// <param name="zipCode">Zip code.</param>
		public int Search(string zipCode)
		{
			Searcher.Keyword = zipCode;

			if (((ZipCodeSearcher)Searcher).Search() == NativeStatusSuccess)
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
			((ZipCodeSearcher)Searcher).Cancel();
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

		/// <summary>
		/// async void listener callback; exceptions raised during conversion are not surfaced to
		/// any caller.
		/// </summary>
		async void ISearchListener.Complete(int resultCount, int status)
		{
			var mfxResults = new List<MFXSearchResult>();
			if (status == NativeStatusSuccess)
			{
				// Captured before the await so FinishedSearch is raised on the calling context.
				var scheduler = TaskScheduler.FromCurrentSynchronizationContext();
				await Task.Factory.StartNew(() =>
				{
					foreach (ZipCodeSearchResult result in ((ZipCodeSearcher)Searcher).Result)
					{
						// Each native result is disposed once copied.
						using (result)
						{
							var searchResult = new MFXZipCodeSearchResult
							{
								Name = result.Name,
								Kana = result.Yomi,
								Address = result.Address,
								AddressKana = result.AddressYomi,
								ZipCode = result.ZipCode
							};

							if (result.Location != null)
							{
								searchResult.Location = new Common.MFXLocation(result.Location.Latitude, result.Location.Longitude);
							}
							searchResult.Description = result.Name;

							mfxResults.Add(searchResult);
						}
					}

				}).ContinueWith(t =>
				{
					// The status is always the native one; this class keeps no cancel flag.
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
	}
}
