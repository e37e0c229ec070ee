/*
 * Contract for a bookmarked spot: coordinates, region codes, descriptive text, a four-level genre
 * code, string timestamps and a list of route search points.
 */
using System.Collections.Generic;

namespace MapFan.Models.Interface
{
    /// <summary>
    /// ブックマーク地点情報インターフェース
    /// </summary>
    public interface MFISpotBookmark
    {
        string SpotId { get; }//仮:PRIMARY KEYでないので、重複の可能性もある。
        /// <summary>
        /// FolderId has no setter in this interface, so a spot's folder cannot be reassigned
        /// through it.
        /// </summary>
        string FolderId { get; }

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

        /// <summary>
        /// Both timestamps are plain strings, and no format is fixed here.
        /// </summary>
        string CreatedAt { get; set; }
        string UpdatedAt { get; set; }

        /// <summary>
        /// Callers can either replace this whole list or append one point through
        /// addRouteSearchPoint.
        /// </summary>
        List<MFIRouteSearchPoint> RouteSearchPointList { get; set; }

        void addRouteSearchPoint(MFIRouteSearchPoint routeSearchPoint);
    }
}
