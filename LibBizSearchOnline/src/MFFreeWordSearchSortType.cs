/*
 * Free-word sort codes 1, 2 and 4, with no 3; Near is default.
 */
namespace LibBizSearchOnline
{
    /// <summary>
    /// ソート種別を列挙します。
    /// </summary>
    public enum MFFreeWordSearchSortType
    {
        Match = 1,

        Near = 2,

        SpotNameKanaAscendingOrder = 4
    }
}
