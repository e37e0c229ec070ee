namespace MapFan.Models.Settings
{
    /// <summary>
    /// 危険物積載
    /// </summary>
    public enum MFSettingsHazardousMaterial
    {
        /// <summary>
        /// Off is 0 and On is 1, so the value can be read as a flag.
        /// </summary>
        Off,  //!<設定オフ
        On    //!<設定オン

    }
}
