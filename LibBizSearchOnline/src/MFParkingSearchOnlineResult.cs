namespace LibBizSearchOnline
{
    /// <summary>
    /// 駐車場検索結果 (オンライン版)
    /// </summary>
    public class MFParkingSearchOnlineResult : MFSearchOnlineResult
    {
        /// <summary>
        /// 駐車場検索結果一覧 (オンライン版)
        /// </summary>
        public System.Collections.Generic.IList<MFParkingSearchOnlineResultItem> Items
        {
            get;
            set;
        }
    }
}
