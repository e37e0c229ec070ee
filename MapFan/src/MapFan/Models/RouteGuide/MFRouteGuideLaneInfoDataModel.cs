using System.Collections.Generic;

namespace MapFan.Models.RouteGuide
{
    /// <summary>
    /// ルート誘導 レーン情報データ
    /// </summary>
    internal class MFRouteGuideLaneInfoDataModel
    {
        /// <summary>
        /// レーン情報地点までの距離（メートル）
        /// </summary>
        public double Distance { get; set; }

        /// <summary>
        /// 板色
        /// </summary>
        public MFBoardColorType ColorType { get; set; }

        /// <summary>
        /// レーンリスト（左から順）
        /// </summary>
        public List<MFRouteGuideLaneDataModel> Lanes { get; set; } = new List<MFRouteGuideLaneDataModel>();
    }
}
