namespace LibBizSearchOnline
{
    /// <summary>
    /// ガソリンスタンド検索結果 (オンライン版)
    /// </summary>
    public class MFGasStationSearchOnlineResult : MFSearchOnlineResult
    {
        /// <summary>
        /// ガソリンスタンド検索結果一覧 (オンライン版)
        /// </summary>
        public System.Collections.Generic.IList<MFGasStationSearchOnlineResultItem> Items
        {
            get;
            set;
        }
    }
}
