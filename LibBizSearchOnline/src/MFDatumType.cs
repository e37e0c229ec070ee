/*
 * Datum codes 0 to 2; the search classes always use Jgd.
 */
namespace LibBizSearchOnline
{
    /// <summary>
    /// 出力測地系種別を列挙します。
    /// </summary>
    public enum MFDatumType
    {
        Jgd = 0,

        Tky = 1,

        Wgs = 2
    }
}
