namespace LibBizSearchOnline
{
    /// <summary>
    /// 住所検索結果 (オンライン版)
    /// </summary>
    public class MFAddressSearchOnlineResultItem
    {
        /// <summary>
        /// 緯度
        /// </summary>
        public double Latitude
        {
            get;
            set;
        }

        /// <summary>
        /// 経度
        /// </summary>
        public double Longitude
        {
            get;
            set;
        }

        /// <summary>
        /// レコード順位
        /// </summary>
        public int RecordSequence
        {
            get;
            set;
        }

        /// <summary>
        /// グループコード
        /// </summary>
        public int GroupCode
        {
            get;
            set;
        }

        /// <summary>
        /// 都道府県コード
        /// </summary>
        public string PrefCode
        {
            get;
            set;
        }

        /// <summary>
        /// 都市コード
        /// </summary>
        public string CityCode
        {
            get;
            set;
        }

        /// <summary>
        /// 大字コード
        /// </summary>
        public string OazaCode
        {
            get;
            set;
        }

        /// <summary>
        /// 丁目コード
        /// </summary>
        public string ChomokuCode
        {
            get;
            set;
        }

        /// <summary>
        /// 名称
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

        /// <summary>
        /// 郵便番号
        /// </summary>
        public string ZipCode
        {
            get;
            set;
        }
    }
}
