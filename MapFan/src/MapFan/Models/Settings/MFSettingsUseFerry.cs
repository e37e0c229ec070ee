namespace MapFan.Models.Settings
{
    /// <summary>
    /// 航路利用
    /// </summary>
    public enum MFSettingsUseFerry
    {
        /// <summary>
        /// Normal is 0 and follows no fixed choice; Prior and NoPrior force it.
        /// </summary>
        Normal,			//!<指定なし
        Prior,			//!<常時利用
        NoPrior			//!<常時非利用
    }
}
