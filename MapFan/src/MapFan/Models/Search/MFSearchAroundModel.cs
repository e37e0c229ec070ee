/*
 * Runs an around-point spot search through one shared instance. Search picks the search centre and
 * limits, awaits the online search, and on success keeps the result in SearchResult. When
 * MFSearchManagerModel reports an along-route search, the centre is the location
 * MFXGuide.GetAdvancedLocation returns for SearchAlongRouteRoadDistance (5000 m).
 * RefineAlongRouteSpot then keeps only spots the guide can place on the route, gives each its
 * route distance and sorts them nearest first. Otherwise the centre is the current location, and
 * each item gets its straight distance from there. GenreCode writes straight into the request,
 * while KeyWord is copied in at each Search call, so set both before calling Search.
 */
using LibBizSearchOnline;
using LibLog;
using LibMapFanSdk.Common;
using LibMapFanSdk.Utilities;
using LibMapFanSdk.RouteGuide;
using LibMapFanSdk.RouteSearch;
using MapFan.Base;
using MapFan.Models.Map;
using MapFan.Models.SpotInfo;
using MapFan.Utility;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LibLanvaRexSdk.RouteSearch;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 周辺検索の共通データモデルクラスです。
    /// </summary>
    public class MFSearchAroundModel : MFSearchBaseModel
    {
        // インスタンス作成
        private static Lazy<MFSearchAroundModel> instance =
            new Lazy<MFSearchAroundModel>(() => { return new MFSearchAroundModel(); });

        /// <summary>
        /// インスタンスを返します。
        /// </summary>
        public static MFSearchAroundModel Instance
        {
            // Lazy runs the private constructor once, on first access, so the server URL is
            // already set before any search is made through Instance.
            get { return instance.Value; }
        }

        /// <summary>
        /// ジャンルコード情報
        /// </summary>
        public string GenreCode
        {
            // Reads and writes pass straight through to the request object, so a genre set here
            // stays for every later search until it is changed. KeyWord, by contrast, is copied in
            // only when Search runs.
            get { return aroundSearchOnline.Genre; }
            set { aroundSearchOnline.Genre = value; }
        }

        /// <summary>
        /// スポット検索オンライン結果情報
        /// </summary>
        public MFSpotSearchOnlineResult SearchResult { get; private set;}

        /// <summary>
        /// キーワード
        /// </summary>
        public string KeyWord { get; set; } = string.Empty;

        // 周辺検索オンライン
        private MFAroundSearchOnline aroundSearchOnline = new MFAroundSearchOnline();

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private MFSearchAroundModel()
        {
            // The endpoint is set only here, so every search from the single instance goes to this
            // URL.
            aroundSearchOnline.ServerUrl = Resources.Strings.UrlSearchFrw;
        }

        /// <summary>
        /// 周辺検索 非同期で呼ばれます
        /// </summary>
        /// <returns>検索結果コードが返ります</returns>
        public async Task<MFSearchResultCode> Search()
        {
            // 各種設定
            aroundSearchOnline.Phrase = this.KeyWord;

            // 緯度経度
            MFXAdvancedLocation location = null;
            // The along-route flag chooses both the centre and the limits. Along the route the
            // search uses a 5000 m range and up to 200 results. Around the current location it
            // uses a 10000 m range and up to 50 results.
            if (MFSearchManagerModel.Instance.IsSearchAlongRoute)
            {
                // 案内中検索
                try
                {
                    // A null location or any exception from the guide ends the call with
                    // NotBeExecuted before a request is sent. In that case SearchResult keeps
                    // whatever the previous search left there.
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
                // location cannot be null here, because both failure paths above return. Its
                // RoadType is kept for the refine step after the search.
                aroundSearchOnline.Latitude = location.Location.Latitude;
                aroundSearchOnline.Longitude = location.Location.Longitude;
                aroundSearchOnline.SearchRange = SearchAroundAlongRouteRange;
                aroundSearchOnline.Number = SearchAlongRouteOutputNumber;
            }
            else
            {
                // 現在地
                aroundSearchOnline.Latitude = MFMapLatestValueDataModel.Instance.CurrentLocation.Latitude;
                aroundSearchOnline.Longitude = MFMapLatestValueDataModel.Instance.CurrentLocation.Longitude;
                aroundSearchOnline.SearchRange = SearchAroundRange;
                aroundSearchOnline.Number = SearchOutputNumber;
            }

            // 呼出
            MFSearchResultCode result = await aroundSearchOnline.Search();

            // On any code other than Success, SearchResult is left unchanged from the previous
            // search, so callers should check the returned code before reading it.
            if (MFSearchResultCode.Success == result)
            {
                SearchResult = aroundSearchOnline.SearchResult as MFSpotSearchOnlineResult;

                // In along-route mode the refine step replaces Items with a filtered list sorted
                // by distance. In the other branch items keep the server's order.
                if (MFSearchManagerModel.Instance.IsSearchAlongRoute)
                {
                    // 目的地近傍検索結果絞込み処理
                    RefineAlongRouteSpot(location.RoadType);
                }
                else
                {
                    // 距離を取得
                    foreach(MFSpotSearchOnlineResultItem item in SearchResult.Items)
                    {
                        // The distance here is the straight distance from the current location to
                        // the spot, computed by MFXUtility.GetDistance; it is not a distance along
                        // any road.
                        var orglocation = MFMapLatestValueDataModel.Instance.CurrentLocation;
                        var dstlocation = new MFXLocation(item.Latitude, item.Longitude);
                        item.Distance = MFXUtility.GetDistance(orglocation, dstlocation);
                    }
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
            // Every spot is checked against the route, and only the spots that pass are collected
            // here. A spot with route info is tried first through its free-road connection points,
            // then through its toll-road points, each with a 15 m perpendicular tolerance and a
            // 0–10000 m range. If neither passes, the spot's own position is tried with the
            // centre's road type and a 100 m tolerance. Spots that pass none of these checks are
            // dropped.
            List<MFSpotSearchOnlineResultItem> tmpItems = new List<MFSpotSearchOnlineResultItem>();
            foreach (MFSpotSearchOnlineResultItem spotItem in SearchResult.Items)
            {
                bool isSameRoad = false;

                // 同一経路が存在するか確認する
                if ((null != spotItem.RouteInfo) && (0 < spotItem.RouteInfo.Count))
                {
                    // Wrapping the item gives access to its connection points, grouped by road
                    // type.
                    MFSpotInfoModel spotInfoModel = new MFSpotInfoModel(new MFSpotOnlineSearchResultModel(spotItem));

                    // 一般道接続点
                    if (spotInfoModel.HasRoutePointOnFreeRoad())
                    {
                        try
                        {
                            foreach (KeyValuePair<int, SpotInfo.MFRouteSearchPointModel> item in spotInfoModel.RoutePointListOnFreeRoad)
                            {
                                // GetAlongRoutePoint returns null when the point does not fall
                                // within the range and tolerance. Whether it matches or not, the
                                // loop ends after the first entry of the list.
                                MFXAlongRoutePoint point = MFXGuide.GetInstance().GetAlongRoutePoint(new MFXLocation(item.Value.Location.latitude, item.Value.Location.longitude), SearchAlongRouteStartRangeDistance, SearchAlongRouteEndRangeDistance, MFXPointRoadType.Normal, SearchAlongRoutePerpendicularDistanceForRoutePoint);
                                if (null == point)
                                {
                                    break;  // 同一経路なし
                                }

                                // 距離を更新する
                                spotItem.Distance = point.Distance;

                                // 同一経路判定フラグを更新する
                                isSameRoad = true;

                                // 絞込み一時リストへ登録
                                tmpItems.Add(spotItem);
                                break;  // 同一経路上のスポットが見つかったので、次のスポットへ
                            }
                        }
                        catch (Exception e)
                        {
                            // Any exception from the guide empties the whole result and returns
                            // before Items is reassigned. Search still returns Success, but with
                            // zero items.
                            SearchResult.Items.Clear();
                            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, string.Format("{0},{1}", e.Message, e.StackTrace));
                            return;
                        }
                    }

                    // 有料道接続点
                    if (spotInfoModel.HasRoutePointOnTollRoad()) {
                        try {
                            foreach (KeyValuePair<int, SpotInfo.MFRouteSearchPointModel> item in spotInfoModel.RoutePointListOnTollRoad) {
                                // This is the same check as for free-road points, but with the
                                // TollWay road type. A spot that matched above can be checked here
                                // again.
                                MFXAlongRoutePoint point = MFXGuide.GetInstance().GetAlongRoutePoint(new MFXLocation(item.Value.Location.latitude, item.Value.Location.longitude), SearchAlongRouteStartRangeDistance, SearchAlongRouteEndRangeDistance, MFXPointRoadType.TollWay, SearchAlongRoutePerpendicularDistanceForRoutePoint);
                                if (null == point) {
                                    break;  // 同一経路なし
                                }

                                // 距離を更新する
                                spotItem.Distance = point.Distance;

                                // 同一経路判定フラグを更新する
                                isSameRoad = true;

                                // 絞込み一時リストへ登録
                                tmpItems.Add(spotItem);
                                break;  // 同一経路上のスポットが見つかったので、次のスポットへ
                            }
                        }
                        catch (Exception e) {
                            SearchResult.Items.Clear();
                            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, string.Format("{0},{1}", e.Message, e.StackTrace));
                            return;
                        }
                    }
                }

                // 同一経路上に存在しない場合は、真位置の経路探索
                if (false == isSameRoad)
                {
                    try
                    {
                        // This fallback uses the spot's true position and the road type at the
                        // search centre. Its tolerance is 100 m, wider than the 15 m used for
                        // connection points.
                        MFXAlongRoutePoint location = MFXGuide.GetInstance().GetAlongRoutePoint(new MFXLocation(spotItem.Latitude, spotItem.Longitude), SearchAlongRouteStartRangeDistance, SearchAlongRouteEndRangeDistance, roadType, SearchAlongRoutePerpendicularDistanceForTruePosition);

                        // 絞込み一時リストへ登録
                        if (null != location)
                        {
                            spotItem.Distance = location.Distance;
                            tmpItems.Add(spotItem);
                        }
                    }
                    catch (Exception e)
                    {
                        SearchResult.Items.Clear();
                        MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, string.Format("{0},{1}", e.Message, e.StackTrace));
                        return;
                    }
                }

            }

            // 距離でソート
            if (0 < tmpItems.Count)
            {
                // Sorts by distance, nearest first, returning only the sign of the difference. For
                // example, 120.4 against 120.9 gives -0.5, which returns -1; casting the
                // difference to int would have given 0 and treated them as equal.
                tmpItems.Sort(delegate (MFSpotSearchOnlineResultItem src, MFSpotSearchOnlineResultItem dest)
                {
                    double retval = src.Distance - dest.Distance;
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
