/*
 * Character code values 1 to 3; the search classes always send Utf8.
 */
namespace LibBizSearchOnline
{
    /// <summary>
    /// 文字コード種別を列挙します。
    /// </summary>
    public enum MFCharacterCodeType
    {
        Utf8 = 1,

        Euc = 2,

        Sjis = 3
    }
}
