namespace MapFan.Models.Settings
{
    public enum MFSettingsVICSParkingSaPa
    {
        /// <summary>
        /// Off is 0 and On is 1, so the value can be read as a flag.
        /// </summary>
        Off, // An enum constant representing the off option
        On   // An enum constant representing the on option  
    }
}
