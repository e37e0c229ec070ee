namespace LibBizSearchOnline
{
    /// <summary>
    /// 駐車場情報
    /// </summary>
    public class MFParkingInfo
    {
        /// <summary>
        /// 制限高
        /// </summary>
        public int HeightLimit
        {
            get;
            set;
        }
        /// <summary>
        /// 制限幅
        /// </summary>
        public int WidthLimit
        {
            get;
            set;
        }

        /// <summary>
        /// 制限長
        /// </summary>
        public int LengthLimit
        {
            get;
            set;
        }

        /// <summary>
        /// 制限重量
        /// </summary>
        public int WeightLimit
        {
            get;
            set;
        }

        /// <summary>
        /// 制限対象車種
        /// </summary>
        public int TypeLimitFlag
        {
            get;
            set;
        }
    }
}
