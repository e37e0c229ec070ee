/*
 * Processing mode codes; only AddressDataEnumeration, value 1, is defined.
 */
namespace LibBizSearchOnline
{
    /// <summary>
    /// 処理モード種別を列挙します。
    /// </summary>
    public enum MFProcessingModeType
    {
        AddressDataEnumeration = 1
    }
}
