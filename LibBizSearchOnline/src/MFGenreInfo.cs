namespace LibBizSearchOnline
{
    /// <summary>
    /// ジャンル情報
    /// </summary>
    public class MFGenreInfo
    {
        /// <summary>
        /// 上位ジャンルキー (数値)
        /// </summary>
        public int ParentKey
        {
            get;
            set;
        }

        /// <summary>
        /// ジャンルキー (数値)
        /// </summary>
        public int Key
        {
            get;
            set;
        }

        /// <summary>
        /// ジャンル名
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// カナ
        /// </summary>
        public string Kana
        {
            get;
            set;
        }
    }
}
