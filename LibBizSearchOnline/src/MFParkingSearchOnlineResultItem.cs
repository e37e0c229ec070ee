namespace LibBizSearchOnline
{
    /// <summary>
    /// 駐車場検索結果
    /// </summary>
    public class MFParkingSearchOnlineResultItem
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
        /// 電話番号
        /// </summary>
        public string TelNumber
        {
            get;
            set;
        }

        /// <summary>
        /// スモールジャンルコード
        /// </summary>
        public string SmallGroupCode
        {
            get;
            set;
        }

        /// <summary>
        /// マークID
        /// </summary>
        public string MarkId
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
        /// 詳細
        /// </summary>
        public string Detail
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
    }
}
