/*
 * Output format codes 0 to 2; detail search always requests Kml.
 */
namespace LibBizSearchOnline
{
    /// <summary>
    /// 出力フォーマット種別を列挙します。
    /// </summary>
    public enum MFOutputFormatType
    {
        Kml = 0,

        Kml10 = 1,

        Json = 2
    }
}
