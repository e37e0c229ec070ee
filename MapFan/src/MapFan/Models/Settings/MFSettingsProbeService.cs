namespace MapFan.Models.Settings
{
    /// <summary>
    /// プローブ情報のON/OFF
    /// </summary>
    public enum MFSettingsProbeService
    {
        /// <summary>
        /// Off is 0 and On is 1, so the value can be read as a flag.
        /// </summary>
        Off, //!< オフ
        On   //!< オン
    }
}
