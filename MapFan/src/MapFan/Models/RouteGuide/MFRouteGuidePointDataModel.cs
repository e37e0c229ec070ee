namespace MapFan.Models.RouteGuide
{
    /// <summary>
    /// ルート誘導 案内地点データ
    /// </summary>
    internal class MFRouteGuidePointDataModel
    {
        /// <summary>
        /// 案内地点種別
        /// </summary>
        public MFGuidePointType Type { get; set; }

        /// <summary>
        /// 案内地点までの距離（メートル）
        /// </summary>
        public double Distance { get; set; }
    }
}
