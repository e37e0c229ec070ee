namespace MapFan.Models.SpotInfo
{
    /// <summary>
    /// スポット種別
    /// </summary>
    public enum SpotType
    {
        /// <summary>
        /// Unknown is -1, and Temp starts at 1, so 0 never names a spot type; later members count
        /// up from 1 in order.
        /// </summary>
        Unknown = -1,               // 無効値

        Temp = 1,			        // 一時地点		
        Bookmark,	                // ブックマーク

        Home,	                    // ホーム
        Work,                       // 勤務地

        GeneralHistory,  	        // 履歴(一般検索 ※PC検索を含む)
        GeneralSearchResult,		// 検索結果（一般検索）

        Parking,                    // 駐車場
        GasStation,	                // ガソリンスタンド
        Api,                        // API
    };
}
