namespace MapFan.Models.Settings
{
    /// <summary>
    /// 大型車種別
    /// </summary>
    public enum MFSettingsRegulationCarType
    {
        /// <summary>
        /// Unspecified is 0, so a zero value applies no vehicle class.
        /// </summary>
        Unspecified,			//!<無指定
        Large,				//!<大型車
        Freight,			//!<一般貨物自動車
        Specialparticular	//!<緊急自動車
    }
}
