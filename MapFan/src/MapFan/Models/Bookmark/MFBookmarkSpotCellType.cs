namespace MapFan.Models.Bookmark
{
    /// <summary>
    /// Max is a count, not a cell type; it stays last so its value equals the number of real cell
    /// types, 3.
    /// </summary>
    public enum MFBookmarkSpotCellType {
        /// <summary>
        /// 通常
        /// </summary>
        Normal,
        /// <summary>
        /// 非表示
        /// </summary>
        Hide,
        /// <summary>
        /// スペーサー
        /// </summary>
        Spacer,
        /// <summary>
        /// 種類数
        /// </summary>
        Max,
    };
}
