namespace MapFan.Models.Settings
{
    /// <summary>
    /// 自動リルートオフ/オン
    /// </summary>
    public enum MFSettingsAutoReroute
    {
        /// <summary>
        /// Off is 0 and On is 1, so the value can be read as a flag.
        /// </summary>
        Off,  //!<自動リルートオフ
        On    //!<自動リルートオン
    }
}
