/*
 * Contract for one gas station search hit, carrying its position, contact text, brand, fuel prices
 * and two service flags.
 */
namespace MapFan.Models.Interface
{
    /// <summary>
    /// ガソリンスタンド検索結果情報インターフェース
    /// </summary>
    public interface MFISpotOnlineGasStationSearchResult
    {
        double Latitude { get; set; }
        double Longitude { get; set; }
        string Name { get; set; }
        string NameYomi { get; set; }
        string Address { get; set; }
        string Tel { get; set; }
        string DetailComment { get; set; }
        /// <summary>
        /// Distance and both fees are strings, so they hold display text rather than numbers usable
        /// in arithmetic.
        /// </summary>
        string Distance { get; set; }
        string GasStationBrand { get; set; }
        string RegularFee { get; set; }
        string HighOctaneFee { get; set; }
        bool IsSelfService { get; set; }
        bool IsAllTime { get; set; }
    }
}
