namespace MapFan.Common
{
    /// <summary>
    /// ページオリエンテーションの指定.
    /// </summary>
    public enum MFPageOrientation
    {
        /// <summary>縦向き</summary>
        Portrait,
        /// <summary>横向き</summary>
        Landscape
    }
}
