/*
 * Contract for a history spot, with the same members as the bookmark contract except a single Id
 * in place of SpotId and FolderId.
 */
using System.Collections.Generic;

namespace MapFan.Models.Interface
{
    /// <summary>
    /// 履歴地点情報インターフェース
    /// </summary>
    public interface MFISpotHistory
    {
        /// <summary>
        /// Id has only a getter here, so a history entry's identity cannot be reassigned through
        /// this interface.
        /// </summary>
        string Id { get; }

        double Latitude { get; set; }
        double Longitude { get; set; }
        string PrefectureCode { get; set; }
        string CityCode { get; set; }

        string Title { get; set; }
        string TitleYomi { get; set; }
        string Tel { get; set; }
        string ZipCode { get; set; }
        string Address { get; set; }
        string Url { get; set; }
        string Memo { get; set; }

        int GenreCodeL { get; set; }
        int GenreCodeM { get; set; }
        int GenreCodeS { get; set; }
        int GenreCodeSS { get; set; }
        string GenreName { get; set; }
        string ObfuscatedSpotCode { get; set; }
        int GroupCode { get; set; }
        int ChainCode { get; set; }
        int RecordSeq { get; set; }

        string CreatedAt { get; set; }
        string UpdatedAt { get; set; }

        /// <summary>
        /// Route points are added one at a time through addRouteSearchPoint or replaced all at once
        /// through this setter.
        /// </summary>
        List<MFIRouteSearchPoint> RouteSearchPointList { get; set; }

        void addRouteSearchPoint(MFIRouteSearchPoint routeSearchPoint);
    }
}
