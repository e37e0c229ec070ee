namespace MapFan.Models.Settings
{
    /// <summary>
    /// 音声他をミュート
    /// </summary>
    public enum MFSettingsMute
    {
        /// <summary>
        /// Off is 0 and On is 1, so the value can be read as a flag.
        /// </summary>
        Off,  //!<音他ミュートオフ
        On    //!<音他ミュートオン
    }
}
