namespace MapFan.Models.Settings
{
    /// <summary>
    /// 画面表示
    /// </summary>
    public enum MFSettingsDisplayType
    {
        /// <summary>
        /// Values follow declaration order: MapAndNavi 0, VICS 1, RouteSearch 2.
        /// </summary>
        MapAndNavi, //!<地図・案内優先
        VICS,       //!<渋滞情報優先
        RouteSearch //!<細街路優先
    }
}
