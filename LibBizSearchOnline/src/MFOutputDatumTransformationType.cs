/*
 * Datum transformation method codes 0 and 1; searches always use RegionParameter.
 */
namespace LibBizSearchOnline
{
    /// <summary>
    /// 出力測地系変換手法種別を列挙します。
    /// </summary>
    public enum MFOutputDatumTransformationType
    {
        ThreeParameters = 0,

        RegionParameter = 1
    }
}
