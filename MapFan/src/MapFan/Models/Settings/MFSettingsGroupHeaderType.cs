namespace MapFan.Models.Settings
{
    public enum MFSettingsGroupHeaderType
    {
        /// <summary>
        /// Values follow declaration order; DebugOption is 5 and Otherwise 6.
        /// </summary>
        Map,            // 地図
        VICS,           // VICS
        Navi,           // 案内
        RouteSearch,    // 経路探索
        AccountInfo,    // アカウント情報
		DebugOption,	// デバッグオプション
		Otherwise,	    // その他
    };
}
