/*
 * Data resource codes 0 to 9, selecting what a search consults; MFDetailSearchOnline takes one
 * through its settable DataResourceType property.
 */
namespace LibBizSearchOnline
{
    /// <summary>
    /// 参照情報種別を列挙します。
    /// </summary>
    public enum MFDataResourceType
    {
        IpcWebSpotAll = 0,

        IpcWebSpot = 1,

        IpcWebKankou = 2,

        IpcWebTel = 3,

        IpcWebStation = 4,

        IpcWebAddr = 5,

        IpcWebZipcode = 6,

        GasStation = 7,

        Parking = 8,

        Gousrch = 9
    }
}
