using MapFan.Models.RouteSearch;
using MapFan.Models.SpotInfo;
using static MapFan.Models.RouteSearch.MFRouteSearchModel;

namespace LanvaRex.Common.Message.Parameter
{
    /// <summary>
    /// ルートポイント設定画面を開くときに渡すパラメータクラス
    /// </summary>
    internal class MFRoutePointSettingsParameter
    {
        /// <summary>
        /// ポイントタイプ
        /// </summary>
        public MFRouteSearchPointType PointType { get; set; }

        /// <summary>
        /// 検索結果一覧の表示有無
        /// </summary>
        public bool IsShowSearchResultList { get; set; }

        /// <summary>
        /// スポット詳細情報
        /// </summary>
        public MFSpotInfoModel SpotInfoModel { get; set; }
    }
}
