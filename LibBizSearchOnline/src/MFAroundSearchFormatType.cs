/*
 * Shape codes for an around search; free-word searches default to Circle.
 */
namespace LibBizSearchOnline
{
    /// <summary>
    /// 周辺検索形状種別を列挙します。
    /// </summary>
    public enum MFAroundSearchFormatType
    {
        Rectangle = 0,

        Circle = 1
    }
}
