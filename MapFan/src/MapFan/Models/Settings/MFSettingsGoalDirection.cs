namespace MapFan.Models.Settings
{
    /// <summary>
    /// 目的地方向
    /// </summary>
    public enum MFSettingsGoalDirection
    {
        /// <summary>
        /// Values follow declaration order: Arrow 0, IndicatingLine 1, Hidden 2.
        /// </summary>
        Arrow, //!<矢印
        IndicatingLine,	//!<指示線
        Hidden //!<非表示
    }
}
