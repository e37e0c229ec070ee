/*
 * Nineteen facility kinds in alphabetical order, valued from Cafeteria at zero to Toilet at
 * eighteen. Inserting a member shifts every later value.
 */
namespace MapFan.Models.RouteGuide
{
    /// <summary>
    /// 施設情報詳細の施設個別の種類
    /// 数字が表示順となるように!
    /// </summary>
    internal enum MFFacilityType
    {
        Cafeteria,
        CarWash,
        CashService,
        Dogrun,
        Fax,
        Gs,
        Handicap,
        HighwayOasis,
        Info,
        Infodesk,
        Laundry,
        Mailbox,
        Nap,
        Restaurant,
        Resting,
        Shower,
        Souvenir,
        Spa,
        Toilet
    }
}
