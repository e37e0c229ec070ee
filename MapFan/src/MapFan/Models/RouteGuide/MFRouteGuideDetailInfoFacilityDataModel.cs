using System.Collections.Generic;

namespace MapFan.Models.RouteGuide
{
    /// <summary>
    /// ルート誘導 SA/PA施設詳細情報データ
    /// </summary>
    internal class MFRouteGuideDetailInfoFacilityDataModel : MFRouteGuideDetailInfoBaseDataModel
    {
        /// <summary>
        /// 施設リスト（追加順に表示）
        /// </summary>
        public List<MFFacilityType> Facilities { get; set; } = new List<MFFacilityType>();
    }
}
