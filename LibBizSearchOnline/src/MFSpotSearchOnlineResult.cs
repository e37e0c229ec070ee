namespace LibBizSearchOnline
{
    /// <summary>
    /// 地点検索結果 (オンライン版)
    /// </summary>
    public class MFSpotSearchOnlineResult : MFSearchOnlineResult
    {
        /// <summary>
        /// 地点検索結果一覧 (オンライン版)
        /// </summary>
        public System.Collections.Generic.IList<MFSpotSearchOnlineResultItem> Items
        {
            get;
            set;
        }
    }
}
