namespace MapFan.Models.RouteGuide
{
    /// <summary>
    /// ルート誘導 案内地点詳細情報データの基底クラス
    /// </summary>
    internal abstract class MFRouteGuideDetailInfoBaseDataModel
    {
    }
}
