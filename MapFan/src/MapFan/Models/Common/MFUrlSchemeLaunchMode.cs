namespace MapFan.Models.Common
{
    /// <summary>
    /// URLスキーマ起動モード
    /// </summary>
    public enum MFUrlSchemeLaunchMode
    {
        /// <summary>
        /// 通常モード
        /// </summary>
        Normal,
        /// <summary>
        /// ログインモード
        /// </summary>
        Login,
        /// <summary>
        /// 地図表示モード
        /// </summary>
        View,
        /// <summary>
        /// 経路検索モード
        /// </summary>
        RouteSearch,
        /// <summary>
        /// フリーワード検索モード
        /// </summary>
        SearchFree
    };
}
