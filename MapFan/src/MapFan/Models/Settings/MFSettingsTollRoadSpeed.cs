namespace MapFan.Models.Settings
{
    /// <summary>
    /// 有料道路
    /// </summary>
    public enum MFSettingsTollRoadSpeed
    {
        /// <summary>
        /// Steps are 10 km/h apart: value n means 40 + 10n km/h.
        /// </summary>
        Speed40, //!<40km/h
        Speed50, //!<50km/h
        Speed60, //!<60km/h
        Speed70, //!<70km/h
        Speed80  //!<80km/h
    }
}
