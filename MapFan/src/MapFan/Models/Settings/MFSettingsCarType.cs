namespace MapFan.Models.Settings
{
    /// <summary>
    /// 車種
    /// </summary>
    public enum MFSettingsCarType
    {
        /// <summary>
        /// Standard and Middle both mean medium cars; they differ by the minivan and RV note.
        /// </summary>
        Small,		//!<小型車
        Standard,	//!<中型車（ミニバン・RV等）
        Middle,		//!<中型車
        Large,		//!<大型車
        ExtraLarge	//!<特大車
    }
}
