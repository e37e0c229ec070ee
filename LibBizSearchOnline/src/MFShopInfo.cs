namespace LibBizSearchOnline
{
    /// <summary>
    /// 店舗情報
    /// </summary>
    public class MFShopInfo
    {
        /// <summary>
        /// 曜日コード
        /// </summary>
        public int DayCode
        {
            get;
            set;
        }

        /// <summary>
        /// 期間属性コード
        /// </summary>
        public int TermAttributeCode
        {
            get;
            set;
        }

        /// <summary>
        /// 開店時間
        /// </summary>
        public string OpenTime
        {
            get;
            set;
        }

        /// <summary>
        /// 閉店時間
        /// </summary>
        public string CloseTime
        {
            get;
            set;
        }

        /// <summary>
        /// 開始日付
        /// </summary>
        public string StartDay
        {
            get;
            set;
        }

        /// <summary>
        /// 終了日付
        /// </summary>
        public string EndDay
        {
            get;
            set;
        }
    }
}
