namespace LibBizSearchOnline
{
    /// <summary>
    /// 住所検索結果 (オンライン版)
    /// </summary>
    public class MFAddressSearchOnlineResult : MFSearchOnlineResult
    {
        /// <summary>
        /// 住所検索結果一覧 (オンライン版)
        /// </summary>
        public System.Collections.Generic.IList<MFAddressSearchOnlineResultItem> Items
        {
            get;
            set;
        }
    }
}
