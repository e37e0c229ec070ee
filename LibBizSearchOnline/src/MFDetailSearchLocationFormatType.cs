/*
 * Location output format codes 1 to 3; detail search always sends Deg (2).
 */
namespace LibBizSearchOnline
{
    /// <summary>
    /// 位置情報＿出力フォーマット種別を列挙します。
    /// </summary>
    public enum MFDetailSearchLocationFormatType
    {
        Dms = 1,

        Deg = 2,

        TwoHundredFiftySixPerOne = 3
    }
}
