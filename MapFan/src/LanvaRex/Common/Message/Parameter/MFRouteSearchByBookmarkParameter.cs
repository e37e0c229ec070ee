namespace LanvaRex.Common.Message.Parameter
{
    /// <summary>
    /// ブックマーク一覧からルート検索画面を開くときに渡すパラメータクラス
    /// </summary>
    public class MFRouteSearchByBookmarkParameter
    {
        /// <summary>
        /// ルート固有ID
        /// </summary>
        public string RouteId { get; set; }
    }
}
