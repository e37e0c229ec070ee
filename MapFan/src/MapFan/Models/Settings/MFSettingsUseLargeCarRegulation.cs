namespace MapFan.Models.Settings
{
    /// <summary>
    /// 大型車規制
    /// </summary>
    public enum MFSettingsUseLargeCarRegulation
    {
        /// <summary>
        /// Off is 0 and On is 1, so the value can be read as a flag.
        /// </summary>
        Off,  //!<大型車規制オフ
        On    //!<大型車規制オン
    }
}
