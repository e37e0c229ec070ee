namespace MapFan.Models.Common
{
    /// <summary>
    /// URLスキーマ有料道路種類
    /// </summary>
    public enum MFUrlSchemeUseTollRoad
    {
        /// <summary>
        /// 設定に従う
        /// </summary>
        Normal,
        /// <summary>
        /// 常時利用
        /// </summary>
        Prior,
        /// <summary>
        /// 常時非利用
        /// </summary>
        NoPrior
    };
}
