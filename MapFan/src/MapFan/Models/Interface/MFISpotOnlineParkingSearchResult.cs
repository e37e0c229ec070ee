/*
 * Contract for one parking search hit: position, name, contact details, distance and two parking
 * identifiers.
 */
namespace MapFan.Models.Interface
{
    /// <summary>
    /// 駐車場検索結果情報インターフェース
    /// </summary>
    public interface MFISpotOnlineParkingSearchResult
    {
        double Latitude { get; set; }
        double Longitude { get; set; }
        string Name { get; set; }
        string NameYomi { get; set; }
        string Address { get; set; }
        string Tel { get; set; }
        string DetailComment { get; set; }
        /// <summary>
        /// Distance is a string, as in the gas station contract.
        /// </summary>
        string Distance { get; set; }
        string ParkingSmallGroupCode { get; set; }
        string ParkingMarkId { get; set; }
    }
}
