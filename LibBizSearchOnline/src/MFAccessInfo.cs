namespace LibBizSearchOnline
{
    /// <summary>
    /// 施設情報
    /// </summary>
    public class MFAccessInfo
    {
        /// <summary>
        /// 種別
        /// </summary>
        public int Type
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
        /// 路線名
        /// </summary>
        public string LineName
        {
            get;
            set;
        }

        /// <summary>
        /// 距離
        /// </summary>
        public int Distance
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
