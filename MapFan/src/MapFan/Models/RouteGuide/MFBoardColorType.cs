namespace MapFan.Models.RouteGuide
{
    /// <summary>
    /// 案内板終端ジャンクション系ガイドマークの背景色
    /// </summary>
    internal enum MFBoardColorType
    {
        /// <summary> 青</summary>
        Blue,
        /// <summary> 緑 </summary>
        Green,
        /// <summary> 橙 </summary>
        Orange
    }
}
