/*
 * Runs a gas station search through one shared instance, using a brand filter and the same search
 * endpoint as the around search. The search centre, range and result limit are chosen as in
 * MFSearchAroundModel: the guide's location when MFSearchManagerModel reports an along-route
 * search, and the current location otherwise. Along the route, RefineAlongRouteSpot keeps only
 * stations the guide can place on the route and sorts them nearest first. In the plain case no
 * distance is computed here.
 */
using LibBizSearchOnline;
using LibLog;
using LibMapFanSdk.Common;
using LibMapFanSdk.RouteGuide;
using LibMapFanSdk.RouteSearch;
using MapFan.Base;
using MapFan.Models.Map;
using System;
using System.Threading.Tasks;
using LibLanvaRexSdk.RouteSearch;

namespace MapFan.Models.Search
{
    /// <summary>
    /// ガソリンスタンド情報の共通データモデルクラスです。
    /// </summary>
    public class MFSearchGasStationModel : MFSearchBaseModel
    {
        // インスタンス作成
        private static Lazy<MFSearchGasStationModel> instance =
            new Lazy<MFSearchGasStationModel>(() => { return new MFSearchGasStationModel(); });

        /// <summary>
        /// インスタンスを返します。
        /// </summary>
        public static MFSearchGasStationModel Instance
        {
            // Lazy creates the instance on first access, so the constructor sets the URL before
            // any search.
            get { return instance.Value; }
        }

        /// <summary>
        /// ガソリンスタンド検索オンライン結果情報
        /// </summary>
        public MFGasStationSearchOnlineResult SearchResult { get; private set;}

        // ガソリンスタンド検索オンライン
        private MFGasStationSearchOnline gasStationSearchOnline = new MFGasStationSearchOnline();

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private MFSearchGasStationModel()
        {
            gasStationSearchOnline.ServerUrl = Resources.Strings.UrlSearchFrw;
        }

        /// <summary>
        /// ガソリンスタンド 非同期で呼ばれます
        /// </summary>
        /// <returns>検索結果コードが返ります</returns>
        public async Task<MFSearchResultCode> Search(int gasStationBrandType = -1)
        {
            // 各種設定
            gasStationSearchOnline.GasStationBrandType = gasStationBrandType;

            // 緯度経度
            MFXAdvancedLocation location = null;
            // The brand filter is copied in on every call, so calling Search() with no argument
            // sends -1 rather than the brand used last time. The along-route flag then chooses the
            // centre, a range of 5000 or 10000 m, and a limit of 200 or 50 results.
            if (MFSearchManagerModel.Instance.IsSearchAlongRoute)
            {
                // 案内中検索
                try
                {
                    // A null location or any exception ends the call with NotBeExecuted, without
                    // sending a request and without touching SearchResult.
                    location = MFXGuide.GetInstance().GetAdvancedLocation(SearchAlongRouteRoadDistance);
                    if (location == null)
                    {
                        MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, "検索中心点取得失敗");
                        return MFSearchResultCode.NotBeExecuted;
                    }
                }
                catch (Exception e)
                {
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, string.Format("{0},{1}", e.Message, e.StackTrace));
                    return MFSearchResultCode.NotBeExecuted;
                }
                gasStationSearchOnline.Latitude = location.Location.Latitude;
                gasStationSearchOnline.Longitude = location.Location.Longitude;
                gasStationSearchOnline.SearchRange = SearchAroundAlongRouteRange;
                gasStationSearchOnline.Number = SearchAlongRouteOutputNumber;
            }
            else
            {
                // 現在地
                gasStationSearchOnline.Latitude = MFMapLatestValueDataModel.Instance.CurrentLocation.Latitude;
                gasStationSearchOnline.Longitude = MFMapLatestValueDataModel.Instance.CurrentLocation.Longitude;
                gasStationSearchOnline.SearchRange = SearchAroundRange;
                gasStationSearchOnline.Number = SearchOutputNumber;
            }

            // 呼出
            MFSearchResultCode result = await gasStationSearchOnline.Search();

            // On a non-success code SearchResult keeps the previous search's value.
            if (MFSearchResultCode.Success == result)
            {
                SearchResult = gasStationSearchOnline.SearchResult as MFGasStationSearchOnlineResult;

                // In plain mode items keep the server's order and whatever Distance the server
                // returned.
                if (MFSearchManagerModel.Instance.IsSearchAlongRoute)
                {
                    // 目的地近傍検索結果絞込み処理
                    RefineAlongRouteSpot(location.RoadType);
                }
            }

            return result;
        }

        /// <summary>
        /// 案内中検索結果から目的地近傍スポットを絞り込み
        /// </summary>
        /// <param name="roadType">案内中道路タイプ</param>
        private void RefineAlongRouteSpot(MFXPointRoadType roadType)
        {
            // Each station is checked only by its own position, using the road type at the search
            // centre, a 100 m tolerance and a 0–10000 m range. Stations the guide returns null for
            // are dropped.
            System.Collections.Generic.List<MFGasStationSearchOnlineResultItem> tmpItems = new System.Collections.Generic.List<MFGasStationSearchOnlineResultItem>();
            foreach (MFGasStationSearchOnlineResultItem spotItem in SearchResult.Items)
            {
                try
                {
                    MFXAlongRoutePoint location = MFXGuide.GetInstance().GetAlongRoutePoint(new MFXLocation(spotItem.Latitude, spotItem.Longitude), SearchAlongRouteStartRangeDistance, SearchAlongRouteEndRangeDistance, roadType, SearchAlongRoutePerpendicularDistanceForTruePosition);

                    // 絞込み一時リストへ登録
                    if (null != location)
                    {
                        // Distance on this item type is a string, so the number is stored as text
                        // here and parsed back in the sort.
                        spotItem.Distance = location.Distance.ToString();
                        tmpItems.Add(spotItem);
                    }
                }
                catch (Exception e)
                {
                    // An exception from the guide empties the whole list and returns, so Search
                    // reports Success with no items.
                    SearchResult.Items.Clear();
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, string.Format("{0},{1}", e.Message, e.StackTrace));
                    return;
                }

            }

            // 距離でソート
            if (0 < tmpItems.Count)
            {
                tmpItems.Sort(delegate (MFGasStationSearchOnlineResultItem src, MFGasStationSearchOnlineResultItem dest)
                {
                    // The strings are parsed so they compare as numbers. For example, "850"
                    // against "1200" gives -350, which returns -1; a string comparison would put
                    // "1200" first.
                    double retval = double.Parse(src.Distance) - double.Parse(dest.Distance);
                    if (0 < retval) { return 1; }
                    else if (0 > retval) { return -1; }
                    else { return 0; }
                });
            }

            // 絞込んだ結果をデータモデルに積み直す
            SearchResult.Items = tmpItems;
        }
    }
}
