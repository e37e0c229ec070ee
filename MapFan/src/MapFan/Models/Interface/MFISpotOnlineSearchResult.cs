/*
 * Contract for one online spot search hit. It shares the position, region, genre and route point
 * members of the stored spot contracts, but uses Name instead of Title and adds business hours,
 * comments and an information source.
 */
using System.Collections.Generic;

namespace MapFan.Models.Interface
{
    /// <summary>
    /// スポット検索結果情報インターフェース
    /// </summary>
    public interface MFISpotOnlineSearchResult
    {
        double Latitude { get; set; }
        double Longitude { get; set; }
        string PrefectureCode { get; set; }
        string CityCode { get; set; }
        string Name { get; set; }
        string NameYomi { get; set; }
        string Tel { get; set; }
        string ZipCode { get; set; }
        string Address { get; set; }
        string Url { get; set; }
        /// <summary>
        /// The genre is split across four integer levels: L, M, S and SS.
        /// </summary>
        int GenreCodeL { get; set; }
        int GenreCodeM { get; set; }
        int GenreCodeS { get; set; }
        int GenreCodeSS { get; set; }
        int GroupCode { get; set; }
        int ChainCode { get; set; }
        int RecordSeq { get; set; }
        string InfoSource { get; set; }
        string BusinessHours { get; set; }
        string OneComment { get; set; }
        string DetailComment { get; set; }
        /// <summary>
        /// Unlike stored spots, this contract has no Memo and no timestamps.
        /// </summary>
        List<MFIRouteSearchPoint> RouteSearchPointList { get; set; }

        void addRouteSearchPoint(MFIRouteSearchPoint routeSearchPoint);
    }
}
