namespace MapFan.Models.RouteGuide
{
    /// <summary>
    /// 車線矢印種別
    /// </summary>
    internal enum MFLaneDirectionType
    {
        /// <summary> 直進</summary>
        StraightAlignLeft,
        /// <summary> 右斜め方向 </summary>
        DiagonalRightAlignLeft,
        /// <summary> 右方向・短距離</summary>
        RightAlignLeftShort,
        /// <summary> 右方向・長距離</summary>
        RightAlignLeftLong,
        /// <summary> 右後方・短距離</summary>
        BackRightAlignLeftShort,
        /// <summary> 右後方・長距離</summary>
        BackRightAlignLeftLong,
        /// <summary> 後　・短距離		</summary>
        BackAlignLeftShort,
        /// <summary> 後　・長距離 </summary>
        BackAlignLeftLong,
        /// <summary> 直進・ＣＥＮＴＥＲ</summary>
        StraightAlignCenter,
        /// <summary> 右斜め方向・ＣＥＮＴＥＲ </summary>
        DiagonalRightAlignCenter,
        /// <summary> 右方向・ＣＥＮＴＥＲ・短距離</summary>
        RightAlignCenterShort,
        /// <summary> 右方向・ＣＥＮＴＥＲ・長距離</summary>
        RightAlignCenterLong,
        /// <summary> 右後方・ＣＥＮＴＥＲ・短距離</summary>
        BackRightAlignCenterShort,
        /// <summary> 右後方・ＣＥＮＴＥＲ・長距離 </summary>
        BackRightAlignCenterLong,
        /// <summary> 後 　・ＣＥＮＴＥＲ・短距離</summary>
        BackAlignCenterShort,
        /// <summary> 左後方・ＣＥＮＴＥＲ・短距離 </summary>
        BackLeftAlignCenterShort,
        /// <summary> 左後方・ＣＥＮＴＥＲ・長距離 </summary>
        BackLeftAlignCenterLong,
        /// <summary> 左方向・ＣＥＮＴＥＲ・短距離 </summary>
        LeftAlignCenterShort,
        /// <summary> 左方向・ＣＥＮＴＥＲ・長距離 </summary>
        LeftAlignCenterLong,
        /// <summary> 左斜め方向・ＣＥＮＴＥＲ </summary>
        DiagonalLeftAlignCenter,
        /// <summary> 直進・RＩＧＨＴ</summary>
        StraightAlignRight,
        /// <summary> 左後方・ＲＩＧＨＴ・短距離 </summary>
        BackLeftAlignRightShort,
        /// <summary> 左後方・ＲＩＧＨＴ・長距離 </summary>
        BackLeftAlignRightLong,
        /// <summary> 左方向・ＲＩＧＨＴ・短距離 </summary>
        LeftAlignRightShort,
        /// <summary> 左方向・ＲＩＧＨＴ・長距離 </summary>
        LeftAlignRightLong,
        /// <summary> 左斜め方向・ＲＩＧＨＴ </summary>
        DiagonalLeftAlignRight,
        /// <summary> 表示データなし </summary>
        None
    }
}
