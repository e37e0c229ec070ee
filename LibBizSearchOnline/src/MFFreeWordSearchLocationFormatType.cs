/*
 * Location format codes 1 to 3; free-word search fixes both input and output to Deg.
 */
namespace LibBizSearchOnline
{
    /// <summary>
    /// 位置情報＿出力フォーマット種別を列挙します。
    /// </summary>
    public enum MFFreeWordSearchLocationFormatType
    {
        Dms = 1,

        Deg = 2,

        TwoHundredFiftySixPerOne = 3
    }
}
