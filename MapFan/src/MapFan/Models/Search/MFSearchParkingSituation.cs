namespace MapFan.Models.Search
{
    /// <summary>
    /// 駐車場の混雑状況
    /// </summary>
    public enum MFSearchParkingSituation
    {
        /// <summary>
        /// Values follow declaration order: Empty 0, Crowded 1, Full 2.
        /// </summary>
        Empty,      // 空車
        Crowded,    // 混雑
        Full        // 満車
    };
}
