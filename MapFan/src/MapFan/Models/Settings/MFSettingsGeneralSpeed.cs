namespace MapFan.Models.Settings
{
    /// <summary>
    /// 一般道
    /// </summary>
    public enum MFSettingsGeneralSpeed
    {
        /// <summary>
        /// Steps are 10 km/h apart: value n means 20 + 10n km/h.
        /// </summary>
        Speed20, //!<20km/h
        Speed30, //!<30km/h
        Speed40, //!<40km/h
        Speed50, //!<50km/h
        Speed60  //!<60km/h
    }
}
