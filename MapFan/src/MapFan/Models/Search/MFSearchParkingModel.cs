//*************************************************************************
//
//   駐車場検索モデルクラス(MFSearchParkingModel.cs) 
//
//*************************************************************************
using System;
using LibMapFanSdk.Common;
using LibBizSearchOnline;
using LibLog;
using LibMapFanSdk.RouteSearch;
using System.Collections.Generic;
using LibMapFanSdk.RouteGuide;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.Models.Map;
using LibLanvaRexSdk.RouteSearch;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 駐車場検索のモデルクラス
    /// </summary>
    public class MFSearchParkingModel : MFSearchBaseModel
    {
        #region Attributes
        /// <summary>
        /// 検索クラスインスタンス遅延ロード
        /// </summary>
        private static Lazy<MFSearchParkingModel> instance
            = new Lazy<MFSearchParkingModel>(() => { return new MFSearchParkingModel(); });
        #endregion

        #region Properties
        /// <summary>
        /// インスタンス取得
        /// </summary>
        public static MFSearchParkingModel Instance
        {
            // One shared instance is created lazily on first access. Its SearchResult and its
            // online search object persist between calls, so a successful Search replaces the
            // previous result and a failed one leaves it in place.
            get { return instance.Value; }
        }

        /// <summary>
        /// 検索結果
        /// </summary>
        public MFParkingSearchOnlineResult SearchResult { get; set; }
        #endregion

        #region fields
        /// <summary>
        /// 車場駐車場オンライン情報取得クラス
        /// </summary>
        private MFParkingSearchOnline parkingSearchOnline = new MFParkingSearchOnline();
        #endregion

        #region Constructor
        /// <summary>
        /// コンストラクタ
		/// </summary>
        private MFSearchParkingModel()
        {
            ((MFFreeWordSearchOnline)this.parkingSearchOnline).ServerUrl
                = Strings.UrlSearchFrw;
        }
        #endregion

        #region Methods
        /// <summary>
        /// 検索処理
        /// </summary>
        /// <param name="parkingBrandType">検索対象とする駐車場ブランドタイプ(※空文字だとall:全件)</param>
        /// <returns>検索結果</returns>
        public async System.Threading.Tasks.Task<MFSearchResultCode> Search(string parkingBrandType = "")
        {
            // An empty brand type means all brands. The value is passed through as given and also
            // decides below whether availability conditions apply.
            parkingSearchOnline.ParkingBrandType = parkingBrandType;
            //パラメタ情報の設定
            if (string.IsNullOrEmpty(parkingBrandType))
            {
                //パーキングブランドが指定されていない場合は、駐車場空き情報はALLにする
                parkingSearchOnline.ParkingAvailabilityConditions = string.Empty;
            }
            else
            {
                // When a brand is given, the availability conditions come from the inherited
                // ParkingAvailabilityConditions value; the empty-brand branch clears them instead.
                parkingSearchOnline.ParkingAvailabilityConditions =
                    ParkingAvailabilityConditions;
            }
            //ルートの情報
            MFXAdvancedLocation advancedLocation = null;
            //画面が経路沿い駐車場画面からか
            if (MFSearchManagerModel.Instance.IsSearchAlongRoute)
            {
                // Route lookup failures become NotBeExecuted instead of being thrown, both when no
                // point is found and when the guide call throws. In either case no online request
                // is made.
                try
                {
                    //ルート情報を取得する
                    advancedLocation = MFXGuide.GetInstance().GetAdvancedLocation(SearchAlongRouteRoadDistance);
                    // A null location means GetAdvancedLocation found no route point for the
                    // inherited SearchAlongRouteRoadDistance. The method then returns before the
                    // coordinates, range or count are set, though brand and availability have
                    // already been written.
                    if (advancedLocation == null)
                    {
                        //対象ルート上の地点が見つからない
                        LibLog.MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "検索中心点取得失敗");
                        return MFSearchResultCode.NotBeExecuted;
                    }
                }
                catch (Exception exception)
                {
                    //エラーログ
                    LibLog.MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, string.Format("{0},{1}", exception.Message, exception.StackTrace));

                    return MFSearchResultCode.NotBeExecuted;
                }
                //検索エリアはルート上の任意地点
                parkingSearchOnline.Latitude = advancedLocation.Location.Latitude;
                // Along the route, the search centers on the point returned by the guide and uses
                // the inherited along-route range. A larger count is requested because
                // RefineAlongRouteSpot later discards every item for which the guide returns no
                // along-route point.
                parkingSearchOnline.Longitude = advancedLocation.Location.Longitude;
                //検索範囲
                parkingSearchOnline.SearchRange = SearchAroundAlongRouteRange;
                //経路沿い駐車場の場合、リストは200件を指定し、終点xx位内で絞り込む
                parkingSearchOnline.Number = 200;
            }
            else
            {
                //検索エリアは現在位置
                parkingSearchOnline.Latitude = MFMapLatestValueDataModel.Instance.CurrentLocation.Latitude;
                // Otherwise the search centers on the current location held by the map's
                // latest-value model and uses the inherited SearchAroundRange. No route filtering
                // follows.
                parkingSearchOnline.Longitude = MFMapLatestValueDataModel.Instance.CurrentLocation.Longitude;
                //検索範囲
                parkingSearchOnline.SearchRange = SearchAroundRange;
                //リストは50件で取得する
                parkingSearchOnline.Number = 50;
            }
            //駐車場情報を取得する
            var result = await parkingSearchOnline.Search();
            //駐車場情報の取得に成功した時は、結果を取得
            if (result == MFSearchResultCode.Success)
            {
                // SearchResult is replaced only on Success. Any other code leaves the previous
                // result in place and is returned to the caller unchanged.
                SearchResult = parkingSearchOnline.SearchResult as MFParkingSearchOnlineResult;
                if (MFSearchManagerModel.Instance.IsSearchAlongRoute)
                {
                    // For along-route searches, the fresh result is narrowed and re-sorted using
                    // the road type of the route point found above.
                    RefineAlongRouteSpot(advancedLocation.RoadType);
                }

            }
            //結果を返却する
            return result;
        }

        /// <summary>
        /// 駐車場空き情報を持っているか
        /// </summary>
        /// <param name="smallGroupCode">ジャンルコード</param>
        /// <returns>true:駐車場空き情報を持っている / false:駐車場空き情報を持っていない</returns>
        public bool HasInformationOnParkingAvailability(string smallGroupCode)
        {
            int code;
            // The genre code must parse as an int and match a value defined in
            // MFSearchParkingSituation. For example, "12" returns true only if that enum defines
            // 12, while null, "" and "A1" fail TryParse and return false.
            if (int.TryParse(smallGroupCode, out code))
            {
                // Enum.IsDefined looks for a declared member with exactly this value, so a number
                // that is only a combination of members counts as undefined.
                if (Enum.IsDefined(typeof(MFSearchParkingSituation), code))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 経路沿い駐車場の絞り込み
        /// </summary>
        /// <param name="roadType">高速・一般道発かどうか</param>
        private void RefineAlongRouteSpot(MFXPointRoadType roadType)
        {
            // Matching items are collected into a new list, which replaces SearchResult.Items only
            // after the whole loop has finished.
            List<MFParkingSearchOnlineResultItem> result = new List<MFParkingSearchOnlineResultItem>();

            foreach (var item in SearchResult.Items)
            {
                try
                {
                    //経路沿い情報取得
                    MFXAlongRoutePoint point = MFXGuide.GetInstance().GetAlongRoutePoint(new MFXLocation(item.Latitude, item.Longitude), 0, SearchAlongRouteEndRangeDistance, roadType, 100);
                    // Items for which the guide returns no along-route point are dropped. Each
                    // kept item gets that point's distance written as a string into its Distance
                    // field, overwriting whatever value it had.
                    if (point != null)
                    {
                        //終点から指定距離以内の時は、距離を設定する
                        item.Distance = point.Distance.ToString();
                        result.Add(item);
                    }
                }
                catch (Exception exception)
                {
                    //設定しない
                    SearchResult.Items.Clear();
                    //エラーログ
                    LibLog.MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, string.Format("{0},{1}", exception.Message, exception.StackTrace));
                    // Any exception from the guide clears the original item list and returns at
                    // once. SearchResult then holds no items, and nothing is sorted or reassigned.
                    return;
                }
            }

            //経路から近い順にソート
            if (result.Count > 0)
            {
                // The sort is ascending by distance: the comparer parses both Distance strings
                // back to double and returns the sign of their difference. For example, 120 and 80
                // give 40, so it returns 1 and the 80 item comes first.
                result.Sort((MFParkingSearchOnlineResultItem src, MFParkingSearchOnlineResultItem dest) =>
                {
                    var dist = double.Parse(src.Distance) - double.Parse(dest.Distance);
                    if (dist > 0)
                    {
                        return 1;
                    }
                    else if (dist < 0)
                    {
                        return -1;
                    }
                    // Equal distances return 0, and List.Sort is not stable, so equal items may
                    // change their relative order.
                    return 0;
                }
                );
            }

            //結果をリストに再設定
            SearchResult.Items = result;

        }

        #endregion
    }
}
