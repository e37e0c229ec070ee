namespace MapFan.Models.Common
{
    /// <summary>
    /// URLスキーマ経路種類
    /// </summary>
    public enum MFUrlSchemeRsType
    {
        /// <summary>
        /// 自動車経路
        /// </summary>
        Car,
        /// <summary>
        /// 歩行者経路
        /// </summary>
        Walk,
        /// <summary>
        /// トラック経路
        /// </summary>
        Truck
    };
}
