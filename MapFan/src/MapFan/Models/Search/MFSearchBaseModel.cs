using LibBizSearchOnline;
using LibBizNews;
using MapFan.Models.Map;
using LibBizSearchOnlineInfo;
using LibProbeSdk;
using MapFan.Utility;
using MapFan.Resources;
using LibUserPreference;
using LibMapFanSdk.Search;
using MapFan.Base;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 検索ライブラリを使用したデータモデル検索クラスの基底クラスです。
    /// </summary>
    public class MFSearchBaseModel : MFModelBase
    {
        /// <summary>
        /// 検索出力上限件数
        /// </summary>
        protected const int SearchOutputNumber = 50;
        /// <summary>
        /// 検索出力上限件数（案内中検索）
        /// </summary>
        protected const int SearchAlongRouteOutputNumber = 200;
        /// <summary>
        /// 検索範囲
        /// </summary>
        protected const int SearchAroundRange = 10000;
        /// <summary>
        /// 検索範囲（案内中検索）
        /// </summary>
        protected const int SearchAroundAlongRouteRange = 5000;
        /// <summary>
        /// 観光スポット大分類コード
        /// </summary>
        protected const int KankouGroupCode = 2510;
        /// <summary>
        /// 駐車場空き情報（満車、空き、情報なし）
        /// </summary>
        protected const string ParkingAvailabilityConditions = "012";
        /// <summary>
        /// 案内中検索：起点判定用道路探索半径[m]
        /// </summary>
        protected const double SearchAlongRouteRoadDistance = 5000;
        /// <summary>
        /// 案内中検索：周辺検索距離[m] 始点
        /// </summary>
        protected const double SearchAlongRouteStartRangeDistance = 0;
        /// <summary>
        /// 案内中検索：周辺検索距離[m] 終点
        /// </summary>
        protected const double SearchAlongRouteEndRangeDistance = 10000.0;
        /// <summary>
        /// 案内中検索：真位置判定用垂線距離[m]
        /// </summary>
        protected const double SearchAlongRoutePerpendicularDistanceForTruePosition = 100.0;
        /// <summary>
        /// 案内中検索：接続点判定用垂線距離[m]
        /// </summary>
        protected const double SearchAlongRoutePerpendicularDistanceForRoutePoint = 15.0;
    }
}
