/*
 * Keeps per-level results for narrowing a search result by address, for both an online and an
 * offline search, in one lazily created shared instance. Each search call first cuts the stored
 * list back to (int)level entries and then searches, so a new search at a level discards that
 * level's results and every deeper one. Online results are appended once the awaited search
 * succeeds. Offline results arrive later through the engine's completion event, are appended in
 * FinishedSearchOffline, and are reported through CompletedSearchOffline. CancelOffline needs the
 * id saved by the last accepted SearchOffline call.
 */
using LibBizSearchOnline;
using LibMapFanSdk.Search;
using MapFan.Resources;
using System.Collections.Generic;
using System.Threading.Tasks;
using LibLanvaRexSdk.Search;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 住所絞込関連のモデル。
    /// 検索結果画面の住所絞込で使用
    /// </summary>
    public class MFSearchAddressHierarchyModel : MFSearchBaseModel
    {
        /// <summary>
        /// シングルトン。
        /// </summary>
        public static MFSearchAddressHierarchyModel Instance => instance.Value;

        /// <summary>
        /// Raised from FinishedSearchOffline after every offline search completes, whether it
        /// succeeded or failed.
        /// </summary>
        public event SearchOfflineCompletionEventHandler CompletedSearchOffline;


        /// <summary>
        /// オンライン住所絞込検索によって得た2〜4階層分の検索結果
        /// 階層ごとに結果を保持する。
        /// </summary>
        public IList<MFAddressHierarchySearchOnlineResult> SearchOnlineResults { get; private set; } = new List<MFAddressHierarchySearchOnlineResult>();

        /// <summary>
        /// オフライン住所絞込検索によって得た検索結果
        /// 階層ごとに結果を保持する。
        /// </summary>
        public IList<IList<MFXAddressCodeSearchResult>> SearchOfflineResults { get; private set; } = new List<IList<MFXAddressCodeSearchResult>>();
        
        /// <summary>
        /// Id of the most recent offline search that the engine accepted; it stays 0 until one is
        /// accepted and is what CancelOffline passes on.
        /// </summary>
        private int searchOfflineId = 0;

        private MFAddressHierarchySearchOnline addressHierarchySearchOnline = new MFAddressHierarchySearchOnline();
        private MFXAddressSearch addressSearchOffline = new MFXAddressSearch();

        /// <summary>
        /// Lazy creates the instance on first access of Instance, so the constructor's event
        /// subscription happens only once.
        /// </summary>
        private static readonly System.Lazy<MFSearchAddressHierarchyModel> instance = new System.Lazy<MFSearchAddressHierarchyModel>(() =>
        {
            return new MFSearchAddressHierarchyModel();
        });

        private MFSearchAddressHierarchyModel()
        {
            addressHierarchySearchOnline.ServerUrl = Strings.UrlSearchLst;
            // Offline searches complete asynchronously through this handler rather than through
            // SearchOffline's return value.
            addressSearchOffline.FinishedAddressCodeSearch += FinishedSearchOffline;
        }

        /// <summary>
        /// オンライン住所絞込検索を行う。
        /// </summary>
        /// <param name="level">取得したい階層を指定する</param>
        /// <param name="prefCode">都道府県コードを指定する</param>
        /// <param name="cityCode">市区町村コードを指定する</param>
        /// <param name="chomokuCode">町目コードを指定する</param>
        /// <param name="banchiCode">番地コードを指定する</param>
        public async Task<MFSearchResultCode> SearchOnline(MFSearchAddressLevel level, string prefCode = "", string cityCode = "", string chomokuCode = "", string banchiCode = "")
        {
            addressHierarchySearchOnline.Level = (int)level;
            addressHierarchySearchOnline.PrefCode = prefCode;
            addressHierarchySearchOnline.CityCode = cityCode;
            addressHierarchySearchOnline.ChomokuCode = chomokuCode;
            addressHierarchySearchOnline.BanchiCode = banchiCode;
            // Levels up to City are sorted by address code, and deeper levels by kana reading.
            if (level <= MFSearchAddressLevel.City)
            {
                addressHierarchySearchOnline.SortType = MFAddressHierarchySearchSortType.AddressCodeAscendingOrder;
            }
            else
            {
                addressHierarchySearchOnline.SortType = MFAddressHierarchySearchSortType.AddressKanaAscendingOrder;
            }

            IList<MFAddressHierarchySearchOnlineResult> resultsTmp = new List<MFAddressHierarchySearchOnlineResult>();

            // Example: with 3 stored results and (int)level equal to 1, entries 1 and 2 are
            // collected here and removed below, leaving 1. Collecting first keeps removal from
            // shifting the indices this loop reads.
            for (int i = (int)level; i < SearchOnlineResults.Count; i++)
            {
                resultsTmp.Add(SearchOnlineResults[i]);
            }
            foreach (var resultTmp in resultsTmp)
            {
                SearchOnlineResults.Remove(resultTmp);
            }

            MFSearchResultCode status = await addressHierarchySearchOnline.Search();
            if (status == MFSearchResultCode.Success)
            {
                // Only a successful search adds an entry, so after a failure the list stays cut
                // back to (int)level entries.
                SearchOnlineResults.Add(addressHierarchySearchOnline.SearchResult as MFAddressHierarchySearchOnlineResult);
            }
            return status;
        }

        /// <summary>
        /// オフライン住所絞込検索を行う。
        /// </summary>
        /// <param name="level">取得したい階層を指定する</param>
        /// <param name="addressCode">住所コードを指定する</param>
        public bool SearchOffline(MFSearchAddressLevel level, IList<long> addressCode)
        {
            IList<IList<MFXAddressCodeSearchResult>> resultsTmp = new List<IList<MFXAddressCodeSearchResult>>();

            // Same truncation as in SearchOnline, applied to the offline list before the search
            // starts.
            for (int i = (int)level; i < SearchOfflineResults.Count; i++)
            {
                resultsTmp.Add(SearchOfflineResults[i]);
            }
            foreach (var resultTmp in resultsTmp)
            {
                SearchOfflineResults.Remove(resultTmp);
            }

            // Levels other than Pref, City and Chomoku keep the enum's zero value.
            MFXAddressLevel mfxlevel = 0;
            switch (level)
            {
                case MFSearchAddressLevel.Pref:
                    mfxlevel = MFXAddressLevel.City;
                    break;
                case MFSearchAddressLevel.City:
                    mfxlevel = MFXAddressLevel.Town;
                    break;
                case MFSearchAddressLevel.Chomoku:
                    mfxlevel = MFXAddressLevel.UptoTown;
                    break;
                default:
                    break;
            }

            int searchId = addressSearchOffline.Search(addressCode, mfxlevel);

            // A zero id means the search was not started; searchOfflineId then keeps its previous
            // value.
            if (searchId == 0)
            {
                return false;
            }
            else
            {
                searchOfflineId = searchId;
                return true;
            }
        }

        /// <summary>
        /// オフライン住所絞込検索をキャンセルする
        /// </summary>
        public void CancelOffline()
        {
            addressSearchOffline.Cancel(searchOfflineId);
        }

        private void FinishedSearchOffline(object sender, MFXAddressCodeSearchCompletionEventArgs args)
        {
            bool isSucsess = true;
            if (args.Status == MFXSearchStatus.Success)
            {
                // Appended in completion order, so each entry's index depends on lower levels
                // having been searched and completed first.
                SearchOfflineResults.Add(args.Results);
            }
            else
            {
                isSucsess = false;
            }

            // The null-conditional call means completion with no subscriber is silently ignored.
            CompletedSearchOffline?.Invoke(this, new MFSearchOfflineCompletionEventArgs()
            {
                IsSuccess = isSucsess,
                Status = args.Status
            });
        }


    }
}
