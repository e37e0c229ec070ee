namespace LibBizSearchOnline
{
    /// <summary>
    /// ガソリンスタンド検索結果
    /// </summary>
    public class MFGasStationSearchOnlineResultItem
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
        /// レギュラー単価
        /// </summary>
        public string RegularFee
        {
            get;
            set;
        }

        /// <summary>
        /// ハイオク単価
        /// </summary>
        public string HighOctaneFee
        {
            get;
            set;
        }

        /// <summary>
        /// レギュラー所要時間
        /// </summary>
        public string RegularTime
        {
            get;
            set;
        }

        /// <summary>
        /// ハイオク所要時間
        /// </summary>
        public string HighOctaneTime
        {
            get;
            set;
        }

        /// <summary>
        /// サービス形態
        /// </summary>
        public string ServiceType
        {
            get;
            set;
        }

        /// <summary>
        /// ブランド名
        /// </summary>
        public string Brand
        {
            get;
            set;
        }

        /// <summary>
        /// 住所
        /// </summary>
        public string Address
        {
            get;
            set;
        }

        /// <summary>
        /// 電話番号
        /// </summary>
        public string TelNumber
        {
            get;
            set;
        }

        /// <summary>
        /// セルフスタンド可否
        /// </summary>
        public bool IsSelfService
        {
            get;
            set;
        }

        /// <summary>
        /// 24時間営業可否
        /// </summary>
        public bool IsAllTime
        {
            get;
            set;
        }

        /// <summary>
        /// コンビニ店舗可否
        /// </summary>
        public bool IsConvenience
        {
            get;
            set;
        }

        /// <summary>
        /// フードコート可否
        /// </summary>
        public bool IsCoffee
        {
            get;
            set;
        }

        /// <summary>
        /// ファーストフード店舗可否
        /// </summary>
        public bool IsFastfood
        {
            get;
            set;
        }

        /// <summary>
        /// 車線の緯度
        /// </summary>
        public double GuideLatitude
        {
            get;
            set;
        }

        /// <summary>
        /// 車線の経度
        /// </summary>
        public double GuideLongitude
        {
            get;
            set;
        }

        /// <summary>
        /// 方角
        /// </summary>
        public string Direction
        {
            get;
            set;
        }

        /// <summary>
        /// 距離
        /// </summary>
        public string Distance
        {
            get;
            set;
        }

        /// <summary>
        /// 詳細
        /// </summary>
        public string Detail
        {
            get;
            set;
        }
    }
}
