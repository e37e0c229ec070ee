namespace MapFan.Models.Settings
{
    /// <summary>
    /// 地図フォント
    /// </summary>
    public enum MFSettingsMapFontSize
    {
        /// <summary>
        /// Order runs from large to small, so a higher value means a smaller font.
        /// </summary>
        Large,  //!<大きめ
        Middle, //!<標準
        Small   //!<小さめ
    }
}
