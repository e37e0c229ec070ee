/*
 * Sort codes: 1 ascends by address code, 2 by address kana.
 */
namespace LibBizSearchOnline
{
    /// <summary>
    /// ソート種別を列挙します。
    /// </summary>
    public enum MFAddressHierarchySearchSortType
    {
        AddressCodeAscendingOrder = 1,

        AddressKanaAscendingOrder = 2
    }
}
