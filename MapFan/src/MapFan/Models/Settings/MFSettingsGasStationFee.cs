namespace MapFan.Models.Settings
{
    /// <summary>
    /// 検索表示料金
    /// </summary>
    public enum MFSettingsGasStationFee
    {
        /// <summary>
        /// Regular is 0 and HighOctane is 1; only these two fees exist.
        /// </summary>
        Regular,		//!<レギュラー
        HighOctane		//!<ハイオク
    }
}
