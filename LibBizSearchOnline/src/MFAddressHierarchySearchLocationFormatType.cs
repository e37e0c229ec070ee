/*
 * Numeric codes 1 to 5 for the location output format of an address hierarchy search.
 */
namespace LibBizSearchOnline
{
    /// <summary>
    /// 位置情報＿出力フォーマット種別を列挙します。
    /// </summary>
    public enum MFAddressHierarchySearchLocationFormatType
    {
        Dms = 1,

        DegWithNe = 2,

        TwoHundredFiftySixPerOne = 3,

        DmsWithNe = 4,

        Deg = 5
    }
}
