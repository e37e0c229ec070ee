/*
 * Holds, as one shared instance, the state of a free-word search for KeyWord that runs against an
 * online search service and against three offline searches (address, station, zip code). A
 * hit-confirmation phase fills SearchHitResult with one hit flag per search kind. In the offline
 * variant, three flags come from offline callbacks and two from a single online request, and
 * CompletedSearchOfflineHitConfirmation is raised once five flags are present. A result phase then
 * fetches one kind at a time: online pages are appended to the matching result object, while
 * offline results are appended to lists by completion callbacks that also raise per-kind events.
 * All results persist across calls until ClearSearchResult empties them.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LibBizSearchOnline;
using LibMapFanSdk.Search;
using MapFan.Resources;
using LibLanvaRexSdk.Search;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 全検索クラス.
    /// </summary>
    public class MFSearchAllModel : MFSearchBaseModel
    {
        /// <summary>
        /// インスタンスを返却します.
        /// </summary>
        /// <value>インスタンス</value>
        public static MFSearchAllModel Instance
        {
            get
            {
                return instance.Value;
            }
        }
        /// <summary>
        /// The Lazy wrapper builds the model on first access. With the default Lazy constructor,
        /// creation is thread-safe and runs once, so every caller shares the same result containers
        /// and event subscribers.
        /// </summary>
        private static System.Lazy<MFSearchAllModel> instance = new System.Lazy<MFSearchAllModel>(() =>
        {
            return new MFSearchAllModel();
        });

        /// <summary>
        /// オンライン検索ヒットの結果
        /// </summary>
        public IDictionary<MFSearchFreeWordType, bool> SearchHitResult
        {
            get;
            // Filled by the hit-confirmation methods and the offline hit callbacks with one entry
            // per search kind. Its count decides when the offline confirmation event is raised.
            private set;
        }

        /// <summary>
        /// オンライン駅順検索結果
        /// </summary>
        public MFSpotSearchOnlineResult StationSearchOnlineResult
        {
            get;
            private set;
        }

        /// <summary>
        /// オンラインスポット順検索結果
        /// </summary>
        public MFSpotSearchOnlineResult SpotSearchOnlineResult
        {
            get;
            private set;
        }

        /// <summary>
        /// オンライン住所順検索結果
        /// </summary>
        public MFAddressSearchOnlineResult AddressSearchOnlineResult
        {
            get;
            // Receives both Address and Contact online results, because SearchOnline routes both
            // kinds here.
            private set;
        }

        /// <summary>
        /// オンライン電話番号順検索結果
        /// </summary>
        public MFSpotSearchOnlineResult TelNumberSearchOnlineResult
        {
            get;
            private set;
        }

        /// <summary>
        /// オンライン郵便番号順検索結果
        /// </summary>
        public MFAddressSearchOnlineResult ZipCodeSearchOnlineResult
        {
            get;
            private set;
        }

        /// <summary>
        /// オフライン住所順検索結果
        /// </summary>
        public IList<MFXAddressSearchResult> AddressSearchOfflineResults
        {
            get;
            // Filled only by the offline completion callbacks and never by SearchOffline itself,
            // so it can still be empty when SearchOffline returns true.
            private set;
        }

        /// <summary>
        /// オフライン駅順検索結果
        /// </summary>
        public IList<MFXStationSearchResult> StationSearchOfflineResults
        {
            get;
            private set;
        }

        /// <summary>
        /// オフライン郵便番号順検索結果
        /// </summary>
        public IList<MFXZipCodeSearchResult> ZipCodeSearchOfflineResults
        {
            get;
            private set;
        }

        /// <summary>
        /// 検索キーワードを取得、設定します
        /// </summary>
        public string KeyWord
        {
            get;
            // Read at the start of every search call, so changing it between a confirmation and a
            // result fetch makes the two use different keywords.
            set;
        } = string.Empty;

        /// <summary>
        /// フリーワード検索
        /// </summary>
        private MFAllSearchOnline allSearchOnline = new MFAllSearchOnline();

        /// <summary>
        /// 住所順検索
        /// </summary>
        private MFXAddressSearch addressSearchOffline = new MFXAddressSearch();

        /// <summary>
        /// 駅検索
        /// </summary>
        private MFXStationSearch stationSearchOffline = new MFXStationSearch();

        /// <summary>
        /// 郵便番号順検索
        /// </summary>
        private MFXZipCodeSearch zipCodeSearchOffline = new MFXZipCodeSearch();

        /// <summary>
        /// Private constructor. クラスの初期化を行います.
        /// </summary>
        private MFSearchAllModel() : base()
        {
            // クラスの初期化処理
            this.Initialize();
        }

        /// <summary>
        /// フリーワードヒット確認を実行します.
        /// </summary>
        /// <returns>処理実行結果</returns>
        public async Task<MFSearchResultCode> SearchOnlineHitConfirmation()
        {
            // フリーワード検索の設定
            allSearchOnline.Phrase = KeyWord;
            // A start position of -1 and a count of 0 request no items. The response read below is
            // treated as per-resource hit counts rather than an item list.
            allSearchOnline.OutputPosition = -1;
            allSearchOnline.Number = 0;

            // A fresh list is built on each call, naming all five online resource kinds, so up to
            // five hit flags are produced. Contact (Gousrch) is not requested here.
            allSearchOnline.DataResourceTypes = new List<MFDataResourceType>();
            allSearchOnline.DataResourceTypes.Add(MFDataResourceType.IpcWebSpotAll);
            allSearchOnline.DataResourceTypes.Add(MFDataResourceType.IpcWebAddr);
            allSearchOnline.DataResourceTypes.Add(MFDataResourceType.IpcWebStation);
            allSearchOnline.DataResourceTypes.Add(MFDataResourceType.IpcWebTel);
            allSearchOnline.DataResourceTypes.Add(MFDataResourceType.IpcWebZipcode);

            // The same allSearchOnline instance is reused by every online call, so its settings
            // and SearchResult reflect the most recent request, and calls must not overlap.
            var searchResult = await allSearchOnline.Search();
            switch (searchResult)
            {
                case MFSearchResultCode.Success:
                    foreach (var item in (allSearchOnline.SearchResult as MFSearchOnlineHitCountResult).HitCounts)
                    {
                        // Each hit-count key is a resource-type name. Enum.Parse turns it back
                        // into MFDataResourceType and throws if the name is not a member. For
                        // example, key IpcWebTel with value 3 becomes TelNumber = true.
                        var dataType = (MFDataResourceType)System.Enum.Parse(typeof(MFDataResourceType), item.Key);
                        var hit = item.Value > 0 ? true : false;
                        // Dictionary.Add throws on a key already present, so SearchHitResult must
                        // not yet hold these kinds; ClearSearchResult empties it before a new run.
                        SearchHitResult.Add(ConvertToFreeWordType(dataType), hit);
                    }
                    break;
                // On a network error or any other code nothing is recorded. SearchHitResult stays
                // as it was, and the caller decides from the returned code.
                case MFSearchResultCode.NetworkError:
                default:
                    break;

            }

            return searchResult;
        }

        /// <summary>
        /// オンラインフリーワード検索の実行
        /// </summary>
        /// <param name="type">フリーワード検索の種類</param>
        /// <param name="outputPosition">検索結果取得開始位置</param>
        /// <returns>処理実行結果</returns>
        public async Task<MFSearchResultCode> SearchOnline(MFSearchFreeWordType type, int outputPosition = 1)
        {
            // フリーワード検索の設定
            allSearchOnline.Phrase = KeyWord;
            // The start position is passed through unchanged (default 1), and Number caps each
            // request at 50 items.
            allSearchOnline.OutputPosition = outputPosition;
            allSearchOnline.Number = 50;

            var resourceTypeList = new List<MFDataResourceType>();
            // Only one resource kind is requested. Kinds without a mapping fall back to
            // IpcWebSpotAll inside ConvertToDataResourceType.
            resourceTypeList.Add(ConvertToDataResourceType(type));
            allSearchOnline.DataResourceTypes = resourceTypeList;

            var searchResult = await allSearchOnline.Search();
            switch (searchResult)
            {
                case MFSearchResultCode.Success:
                    switch (type)
                    {
                        case MFSearchFreeWordType.Station:
                            var stationResult = allSearchOnline.SearchResult as MFSpotSearchOnlineResult;
                            // TotalHitCount is overwritten with the server total while items are
                            // appended. Repeated calls with advancing positions therefore build up
                            // one list of every page fetched so far, and without ClearSearchResult
                            // a new keyword's items land after the old ones.
                            StationSearchOnlineResult.TotalHitCount = stationResult.TotalHitCount;
                            foreach (var item in stationResult.Items)
                            {
                                StationSearchOnlineResult.Items.Add(item);
                            }
                            break;
                        case MFSearchFreeWordType.Spot:
                            var spotResult = allSearchOnline.SearchResult as MFSpotSearchOnlineResult;
                            SpotSearchOnlineResult.TotalHitCount = spotResult.TotalHitCount;
                            foreach (var item in spotResult.Items)
                            {
                                SpotSearchOnlineResult.Items.Add(item);
                            }
                            break;
                        case MFSearchFreeWordType.Address:
                        // Contact is requested as Gousrch, but its items share
                        // AddressSearchOnlineResult with Address, so the two kinds are not kept
                        // apart.
                        case MFSearchFreeWordType.Contact:
                            var addressResult = allSearchOnline.SearchResult as MFAddressSearchOnlineResult;
                            AddressSearchOnlineResult.TotalHitCount = addressResult.TotalHitCount;
                            foreach (var item in addressResult.Items)
                            {
                                AddressSearchOnlineResult.Items.Add(item);
                            }
                            break;
                        case MFSearchFreeWordType.TelNumber:
                            var telNumberResult = allSearchOnline.SearchResult as MFSpotSearchOnlineResult;
                            TelNumberSearchOnlineResult.TotalHitCount = telNumberResult.TotalHitCount;
                            foreach (var item in telNumberResult.Items)
                            {
                                TelNumberSearchOnlineResult.Items.Add(item);
                            }
                            break;
                        case MFSearchFreeWordType.ZipCode:
                            var zipCodeResult = allSearchOnline.SearchResult as MFAddressSearchOnlineResult;
                            ZipCodeSearchOnlineResult.TotalHitCount = zipCodeResult.TotalHitCount;
                            foreach (var item in zipCodeResult.Items)
                            {
                                ZipCodeSearchOnlineResult.Items.Add(item);
                            }
                            break;
                        // Other kinds such as Max still send a spot request through the
                        // converter's default, but nothing is stored.
                        default:
                            break;
                    }
                    break;
                case MFSearchResultCode.NetworkError:
                default:
                    break;
            }

            return searchResult;
        }

        /// <summary>
        /// オフラインフリーワードヒット確認を実行します.
        /// </summary>
        /// <returns>オフラインのフリーワード検索が開始できない場合はfalse</returns>
        public async Task<bool> SearchOfflineHitConfirmation()
        {
            // オフラインの住所検索、
            var addressResult = addressSearchOffline.CheckSearchResultExistence(KeyWord, MFXAddressLevel.All);
            // CheckSearchResultExistence returning 0 means the offline check could not be started.
            // Any other value means the flag is expected through FinishedSearchResultHit, which
            // Initialize wires to the address hit handler.
            if (addressResult == 0)
            {
                return false;
            }

            // Checks run in the order address, station, zip code and stop at the first one that
            // returns 0. A check started before the stop can still report through its callback.
            var stationResult = stationSearchOffline.CheckSearchResultExistence(KeyWord, MFXStationLevel.Station);
            if (stationResult == 0)
            {
                return false;
            }

            var zipCodeResult = zipCodeSearchOffline.CheckSearchResultExistence(KeyWord);
            if (zipCodeResult == 0)
            {
                return false;
            }

            //オンラインのフリーワード検索、
            // フリーワード検索の設定
            allSearchOnline.Phrase = KeyWord;
            // Only the spot and telephone hit counts come from the online service here. The other
            // three flags come from the offline callbacks, giving five in all.
            allSearchOnline.OutputPosition = -1;
            allSearchOnline.Number = 0;

            allSearchOnline.DataResourceTypes = new List<MFDataResourceType>();
            allSearchOnline.DataResourceTypes.Add(MFDataResourceType.IpcWebSpotAll);
            allSearchOnline.DataResourceTypes.Add(MFDataResourceType.IpcWebTel);

            // While this awaits, offline callbacks may already add their flags. Whichever path
            // finishes last brings the count to five.
            var searchResult = await allSearchOnline.Search();

            if (searchResult == MFSearchResultCode.Success)
            {
                foreach (var item in (allSearchOnline.SearchResult as MFSearchOnlineHitCountResult).HitCounts)
                {
                    var dataType = (MFDataResourceType)System.Enum.Parse(typeof(MFDataResourceType), item.Key);
                    var hit = item.Value > 0 ? true : false;
                    SearchHitResult.Add(ConvertToFreeWordType(dataType), hit);
                }
            }
            else
            {
                // On any non-success code, both online kinds are recorded as no hit. This lets the
                // count still reach five, so a network error does not hold back the completion
                // event.
                SearchHitResult.Add(ConvertToFreeWordType(MFDataResourceType.IpcWebSpotAll), false);
                SearchHitResult.Add(ConvertToFreeWordType(MFDataResourceType.IpcWebTel), false);
            }
            // Called here as well as from each offline hit callback, because the online part may
            // be the last to finish.
            this.PostCompletedSearchOfflineHitConfirmationEvent();

            // true only means all three offline checks were started. The hit flags themselves are
            // reported through CompletedSearchOfflineHitConfirmation.
            return true;
        }

        /// <summary>
        /// オフラインフリーワード検索を実行します.
        /// </summary>
        /// <param name="type">フリーワード検索の種類</param>
        /// <returns>オフラインのフリーワード検索が開始できない場合はfalse</returns>
        public bool SearchOffline(MFSearchFreeWordType type)
        {
            var result = 0;
            // Only Address, Contact, Station and ZipCode have offline searches. Spot, TelNumber
            // and any other kind leave result at 0 and return false.
            switch (type)
            {
                case MFSearchFreeWordType.Address:
                case MFSearchFreeWordType.Contact:
                    // Contact reuses the offline address search, matching how SearchOnline stores
                    // Contact together with Address.
                    result = addressSearchOffline.Search(KeyWord, MFXAddressLevel.All);
                    break;
                case MFSearchFreeWordType.Station:
                    result = stationSearchOffline.Search(KeyWord, MFXStationLevel.Station);
                    break;
                case MFSearchFreeWordType.ZipCode:
                    result = zipCodeSearchOffline.Search(KeyWord);
                    break;
                default:
                    break;
            }

            // A nonzero value only means the search started. Items arrive in the
            // Finished*SearchOffline handlers, which append to the offline lists and raise the
            // per-kind completion events.
            if (result == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 検索結果のオフラインヒット確認の完了イベント
        /// </summary>
        public event SearchOfflineCompletionEventHandler CompletedSearchOfflineHitConfirmation;

        /// <summary>
        /// 検索結果の住所順検索の完了イベント
        /// </summary>
        public event SearchOfflineCompletionEventHandler CompletedAddressSearchOffline;

        /// <summary>
        /// 検索結果の駅順検索の完了イベント
        /// </summary>
        public event SearchOfflineCompletionEventHandler CompletedStationSearchOffline;

        /// <summary>
        /// 検索結果のオフラインの郵便番号順検索の完了イベント
        /// </summary>
        public event SearchOfflineCompletionEventHandler CompletedZipCodeSearchOffline;

        /// <summary>
        /// 検索結果を削除します
        /// </summary>
        public void ClearSearchResult()
        {
            // The existing dictionary, result objects and lists are emptied in place rather than
            // replaced, so references already handed out stay valid and see the cleared state.
            SearchHitResult.Clear();
            SpotSearchOnlineResult.TotalHitCount = 0;
            SpotSearchOnlineResult.Items.Clear();

            AddressSearchOnlineResult.TotalHitCount = 0;
            AddressSearchOnlineResult.Items.Clear();

            StationSearchOnlineResult.TotalHitCount = 0;
            StationSearchOnlineResult.Items.Clear();
            TelNumberSearchOnlineResult.TotalHitCount = 0;
            TelNumberSearchOnlineResult.Items.Clear();
            ZipCodeSearchOnlineResult.TotalHitCount = 0;
            ZipCodeSearchOnlineResult.Items.Clear();

            AddressSearchOfflineResults.Clear();
            StationSearchOfflineResults.Clear();
            ZipCodeSearchOfflineResults.Clear();
        }

        /// <summary>
        /// クラスの初期化を行います
        /// </summary>
        private void Initialize()
        {
            // フリーワード検索のサーバーURLから要求先URLの設定
            allSearchOnline.ServerUrl = Strings.UrlSearchFrw;

            // Every result container is created once here, so the getters are not null afterwards.
            // The rest of the class only adds to or clears these instances.
            SearchHitResult = new Dictionary<MFSearchFreeWordType, bool>();
            // オンライン検索初期化
            SpotSearchOnlineResult = new MFSpotSearchOnlineResult();
            SpotSearchOnlineResult.Items = new List<MFSpotSearchOnlineResultItem>();

            AddressSearchOnlineResult = new MFAddressSearchOnlineResult();
            AddressSearchOnlineResult.Items = new List<MFAddressSearchOnlineResultItem>();

            StationSearchOnlineResult = new MFSpotSearchOnlineResult();
            StationSearchOnlineResult.Items = new List<MFSpotSearchOnlineResultItem>();

            TelNumberSearchOnlineResult = new MFSpotSearchOnlineResult();
            TelNumberSearchOnlineResult.Items = new List<MFSpotSearchOnlineResultItem>();

            ZipCodeSearchOnlineResult = new MFAddressSearchOnlineResult();
            ZipCodeSearchOnlineResult.Items = new List<MFAddressSearchOnlineResultItem>();

            // 先読み初期化　オフライン
            AddressSearchOfflineResults = new List<MFXAddressSearchResult>();
            StationSearchOfflineResults = new List<MFXStationSearchResult>();
            ZipCodeSearchOfflineResults = new List<MFXZipCodeSearchResult>();

            // コールバック関数の登録
            addressSearchOffline.FinishedSearchResultHit += new SearchResultHitCompletionEventHandler(this.FinishedAddressSearchOfflineResultHit);
            stationSearchOffline.FinishedSearchResultHit += new SearchResultHitCompletionEventHandler(this.FinishedStationSearchOfflineResultHit);
            zipCodeSearchOffline.FinishedSearchResultHit += new SearchResultHitCompletionEventHandler(this.FinishedZipCodeSearchOfflineResultHit);

            addressSearchOffline.FinishedSearch += new SearchCompletionEventHandler(this.FinishedAddressSearchOffline);
            stationSearchOffline.FinishedSearch += new SearchCompletionEventHandler(this.FinishedStationSearchOffline);
            zipCodeSearchOffline.FinishedSearch += new SearchCompletionEventHandler(this.FinishedZipCodeSearchOffline);
        }

        /// <summary>
        /// 住所順の検索の完了イベント委譲メソッド
        /// </summary>
        /// <param name="sender">対象のインスタンス</param>
        /// <param name="args">イベント引数</param>
        private void FinishedAddressSearchOfflineResultHit(object sender, MFXSearchResultHitCompletionEventArgs args)
        {
            var result = true;

            // Any status other than Success counts as no hit, so the confirmation still reaches
            // five flags after an offline failure. The initial true is always replaced.
            if(args.Status == MFXSearchStatus.Success)
            {
                result = args.IsExisting;
            }
            else
            {
                result = false;
            }
            // Throws if an Address flag is already present, for example from an earlier run not
            // followed by ClearSearchResult.
            SearchHitResult.Add(MFSearchFreeWordType.Address, result);
            // Raises the confirmation event only if this flag is the fifth one.
            this.PostCompletedSearchOfflineHitConfirmationEvent();
        }

        /// <summary>
        /// 駅順の検索の完了イベント委譲メソッド
        /// </summary>
        /// <param name="sender">対象のインスタンス</param>
        /// <param name="args">イベント引数</param>
        private void FinishedStationSearchOfflineResultHit(object sender, MFXSearchResultHitCompletionEventArgs args)
        {
            var result = true;

            if (args.Status == MFXSearchStatus.Success)
            {
                result = args.IsExisting;
            }
            else
            {
                result = false;
            }
            // Same rule as the address handler, recorded under Station.
            SearchHitResult.Add(MFSearchFreeWordType.Station, result);
            this.PostCompletedSearchOfflineHitConfirmationEvent();
        }

        /// <summary>
        /// オフラインの郵便番号順の検索の完了イベント委譲メソッド
        /// </summary>
        /// <param name="sender">対象のインスタンス</param>
        /// <param name="args">イベント引数</param>
        private void FinishedZipCodeSearchOfflineResultHit(object sender, MFXSearchResultHitCompletionEventArgs args)
        {
            var result = true;

            if (args.Status == MFXSearchStatus.Success)
            {
                result = args.IsExisting;
            }
            else
            {
                result = false;
            }
            // Recorded under ZipCode. Whichever callback, or the online step, adds the fifth flag
            // fires the event.
            SearchHitResult.Add(MFSearchFreeWordType.ZipCode, result);
            this.PostCompletedSearchOfflineHitConfirmationEvent();
        }

        /// <summary>
        /// フリーワード検索の完了イベントを通知します
        /// </summary>
        private void PostCompletedSearchOfflineHitConfirmationEvent()
        {
            // Fires only at a count of exactly five: three offline flags plus Spot and TelNumber
            // from the online step. For example, address, station, online spot and tel give 4, so
            // nothing happens until the zip code flag makes it 5. IsSuccess is always true here,
            // so failures show only as false flags.
            if (SearchHitResult.Count == 5)
            {
                // The null check skips the call when nothing has subscribed.
                if (CompletedSearchOfflineHitConfirmation != null)
                {
                    CompletedSearchOfflineHitConfirmation(this, new MFSearchOfflineCompletionEventArgs() { IsSuccess = true });
                }
            }
        }

        /// <summary>
        /// 住所順検索 のイベント委譲メソッド
        /// </summary>
        /// <param name="sender">対象のインスタンス</param>
        /// <param name="args">イベント引数</param>
        private void FinishedAddressSearchOffline(object sender, MFXSearchCompletionEventArgs args)
        {
            var result = true;

            // Results are appended rather than replacing earlier ones. On failure the list is left
            // unchanged and IsSuccess is false.
            if (args.Status == MFXSearchStatus.Success)
            {
                // The foreach casts each element of args.Results to the address result type and
                // throws InvalidCastException for an element of another type.
                foreach (MFXAddressSearchResult item in args.Results)
                {
                    AddressSearchOfflineResults.Add(item);
                }
            }
            else
            {
                result = false;
            }

            if (CompletedAddressSearchOffline != null)
            {
                CompletedAddressSearchOffline(this, new MFSearchOfflineCompletionEventArgs() { IsSuccess = result });
            }
        }

        /// <summary>
        /// 駅順検索のイベント委譲メソッド
        /// </summary>
        /// <param name="sender">対象のインスタンス</param>
        /// <param name="args">イベント引数</param>
        private void FinishedStationSearchOffline(object sender, MFXSearchCompletionEventArgs args)
        {
            var result = true;

            if (args.Status == MFXSearchStatus.Success)
            {
                // Same append-and-report pattern as the address handler, for station results.
                foreach (MFXStationSearchResult item in args.Results)
                {
                    StationSearchOfflineResults.Add(item);
                }
            }
            else
            {
                result = false;
            }

            if (CompletedStationSearchOffline != null)
            {
                CompletedStationSearchOffline(this, new MFSearchOfflineCompletionEventArgs() { IsSuccess = result });
            }
        }

        /// <summary>
        /// オフラインの郵便番号順検索のイベント委譲メソッド
        /// </summary>
        /// <param name="sender">対象のインスタンス</param>
        /// <param name="args">イベント引数</param>
        private void FinishedZipCodeSearchOffline(object sender, MFXSearchCompletionEventArgs args)
        {
            var result = true;

            if (args.Status == MFXSearchStatus.Success)
            {
                // Same append-and-report pattern, for zip code results.
                foreach (MFXZipCodeSearchResult item in args.Results)
                {
                    ZipCodeSearchOfflineResults.Add(item);
                }
            }
            else
            {
                result = false;
            }

            if (CompletedZipCodeSearchOffline != null)
            {
                CompletedZipCodeSearchOffline(this, new MFSearchOfflineCompletionEventArgs() { IsSuccess = result });
            }
        }

        /// <summary>
        /// フリーワード検索の種類の変換をします
        /// </summary>
        /// <param name="type">MFDataResourceTypeのフリーワード検索の種類</param>
        /// <returns>MFSearchFreeWordTypeのフリーワード検索の種類</returns>
        private MFSearchFreeWordType ConvertToFreeWordType(MFDataResourceType type)
        {
            // Max is the fallback for resource types without a matching kind, so such hit counts
            // are stored under the Max key.
            var convertType = MFSearchFreeWordType.Max;
            switch (type)
            {
                case MFDataResourceType.IpcWebStation:
                    convertType = MFSearchFreeWordType.Station;
                    break;
                case MFDataResourceType.IpcWebSpotAll:
                    convertType = MFSearchFreeWordType.Spot;
                    break;
                case MFDataResourceType.IpcWebAddr:
                    convertType = MFSearchFreeWordType.Address;
                    break;
                case MFDataResourceType.IpcWebTel:
                    convertType = MFSearchFreeWordType.TelNumber;
                    break;
                case MFDataResourceType.IpcWebZipcode:
                    convertType = MFSearchFreeWordType.ZipCode;
                    break;
                // Gousrch maps to Contact, the reverse of ConvertToDataResourceType, so the two
                // methods round-trip for the six listed kinds.
                case MFDataResourceType.Gousrch:
                    convertType = MFSearchFreeWordType.Contact;
                    break;
                default:
                    break;
            }
            return convertType;
        }

        /// <summary>
        /// フリーワード検索の種類の変換をします
        /// </summary>
        /// <param name="type">MFSearchFreeWordTypeのフリーワード検索の種類</param>
        /// <returns>MFDataResourceTypeのフリーワード検索の種類</returns>
        private MFDataResourceType ConvertToDataResourceType(MFSearchFreeWordType type)
        {
            // Unmapped kinds, including Max, default to the spot resource instead of failing.
            var convertType = MFDataResourceType.IpcWebSpotAll;

            switch (type)
            {
                case MFSearchFreeWordType.Station:
                    convertType = MFDataResourceType.IpcWebStation;
                    break;
                case MFSearchFreeWordType.Spot:
                    convertType = MFDataResourceType.IpcWebSpotAll;
                    break;
                case MFSearchFreeWordType.Address:
                    convertType = MFDataResourceType.IpcWebAddr;
                    break;
                case MFSearchFreeWordType.TelNumber:
                    convertType = MFDataResourceType.IpcWebTel;
                    break;
                case MFSearchFreeWordType.ZipCode:
                    convertType = MFDataResourceType.IpcWebZipcode;
                    break;
                case MFSearchFreeWordType.Contact:
                    convertType = MFDataResourceType.Gousrch;
                    break;
                default:
                    break;
            }
            return convertType;
        }
    }
}
