using System.Collections.Generic;

namespace MapFan.Models.RouteGuide
{
    /// <summary>
    /// ルート誘導 レーン（1車線分）データ
    /// </summary>
    internal class MFRouteGuideLaneDataModel
    {
        /// <summary>
        /// ハイライト表示するか否か
        /// </summary>
        public bool IsHighlight { get; set; }

        /// <summary>
        /// 矢印の種別リスト
        /// </summary>
        public List<MFLaneDirectionType> Types { get; set; } = new List<MFLaneDirectionType>();
    }
}
