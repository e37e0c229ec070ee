namespace MapFan.Models.RouteGuide
{
    /// <summary>
    /// ルート誘導 案内板データ
    /// </summary>
    internal class MFRouteGuideDataModel
    {
        /// <summary>
        /// 板色
        /// </summary>
        public MFBoardColorType ColorType { get; set; }

        /// <summary>
        /// カレントポイント
        /// </summary>
        public MFRouteGuidePointDataModel CurrentPoint { get; set; } = new MFRouteGuidePointDataModel();

        /// <summary>
        /// カレントポイント名称
        /// </summary>
        public string CurrentPointName { get; set; }

        /// <summary>
        /// カレントポイント詳細情報（料金・施設・方面看板）
        /// </summary>
        public MFRouteGuideDetailInfoBaseDataModel CurrentPointDetailInfo { get; set; }

        /// <summary>
        /// ネクストポイント（ゴール付近ではnull）
        /// </summary>
        public MFRouteGuidePointDataModel NextPoint { get; set; } = new MFRouteGuidePointDataModel();
    }
}
