namespace MapFan.Models.Settings
{
    /// <summary>
    /// 高速道
    /// </summary>
    public enum MFSettingsHighwaySpeed
    {
        /// <summary>
        /// Steps are 10 km/h apart: value n means 60 + 10n km/h.
        /// </summary>
        Speed60, //!<60km/h
        Speed70, //!<70km/h
        Speed80, //!<80km/h
        Speed90, //!<90km/h
        Speed100 //!<100km/h
    }
}
