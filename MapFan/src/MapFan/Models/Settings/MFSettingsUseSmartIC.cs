namespace MapFan.Models.Settings
{
    /// <summary>
    /// スマートIC利用
    /// </summary>
    public enum MFSettingsUseSmartIC
    {
        /// <summary>
        /// Off is 0 and On is 1, so the value can be read as a flag.
        /// </summary>
        Off,  //!<オフ
        On    //!<オン
    }
}
