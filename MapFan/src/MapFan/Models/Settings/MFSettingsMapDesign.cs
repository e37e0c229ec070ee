namespace MapFan.Models.Settings
{
    /// <summary>
    /// 地図モード
    /// </summary>
    public enum MFSettingsMapDesign
    {
        /// <summary>
        /// InterlockTime is 0, picking day or night by the clock.
        /// </summary>
        InterlockTime,	//!<時刻連動
        Noon,			//!<昼
        Night			//!<夜
    }
}
