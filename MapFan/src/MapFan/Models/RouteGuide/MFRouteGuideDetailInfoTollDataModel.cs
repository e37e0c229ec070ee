namespace MapFan.Models.RouteGuide
{
    /// <summary>
    /// ルート誘導 料金所詳細情報データ
    /// </summary>
    internal class MFRouteGuideDetailInfoTollDataModel : MFRouteGuideDetailInfoBaseDataModel
    {
        /// <summary>
        /// 料金（円）
        /// </summary>
        public int Toll { get; set; }
    }
}
