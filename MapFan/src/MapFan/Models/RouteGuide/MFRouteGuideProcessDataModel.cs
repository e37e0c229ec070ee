namespace MapFan.Models.RouteGuide
{
    /// <summary>
    /// ルート誘導 進捗データ
    /// </summary>
    internal class MFRouteGuideProcessDataModel
    {
        /// <summary>
        /// 道路名
        /// </summary>
        public string RoadName { get; set; }

        /// <summary>
        /// 目的地までの所要時間（秒）
        /// </summary>
        public double DestTime { get; set; }

        /// <summary>
        /// 目的地までの距離（メートル）
        /// </summary>
        public double DestDistance { get; set; }

        /// <summary>
        /// ルート進捗（パーセント）
        /// </summary>
        public double RouteProgress { get; set; }
    }
}
