namespace MapFan.Models.Settings
{
    /// <summary>
    /// ルート探索優先方法
    /// </summary>
    public enum MFSettingsSearchPriorityType
    {
        /// <summary>
        /// Values follow declaration order: Standard 0 through Width 3.
        /// </summary>
        Standard,	//!<標準
        Distance,	//!<距離優先
        Straight,	//!<直進優先
        Width		//!<幅優先
    }
}
