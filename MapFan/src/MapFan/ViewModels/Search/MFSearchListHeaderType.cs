namespace MapFan.ViewModels.Search
{
    /// <summary>
    /// Max stays last and equals the number of header types, 2.
    /// </summary>
    public enum MFSearchListHeaderType
    {
        /// <summary>
        /// 空
        /// </summary>
        Empty,
        /// <summary>
        /// 汎用
        /// </summary>
        /// <remarks>
        /// テキストラベルのみが配置される。
        /// </remarks>
        Generic,
        /// <summary>
        /// 種類の数
        /// </summary>
        Max
    }
}
