namespace LibBizSearchOnline
{
    /// <summary>
    /// 経路情報
    /// </summary>
    public class MFRouteInfo
    {
        /// <summary>
        /// 接続先ジュンクションコード
        /// </summary>
        public string PstAttributeCode
        {
            get;
            set;
        }

        /// <summary>
        /// 料金所形態
        /// </summary>
        public int RspType
        {
            get;
            set;
        }

        /// <summary>
        /// 優先度
        /// </summary>
        public int Priority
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
        /// 緯度
        /// </summary>
        public double Latitude
        {
            get;
            set;
        }
    }
}
