/*
 * Copies a stored history spot item into the MFISpotHistory shape used when creating spot history.
 * Every value is copied once in the constructor. Nullable numeric codes become 0 when absent, and
 * Id and the timestamps are stored as their ToString text. RouteSearchPointList is never assigned
 * here, and addRouteSearchPoint leaves it unchanged.
 */
using LibBizHistory;
using MapFan.Base;
using MapFan.Models.Interface;
using System.Collections.Generic;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 検索スポット履歴関連のモデル。
    /// Createする時に使う
    /// </summary>
    public class MFSpotHistoryModel : MFModelBase, MFISpotHistory
    {
        /// <summary>
        /// Get-only, so the id cannot change after the constructor assigns it.
        /// </summary>
        public string Id { get; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string PrefectureCode { get; set; }
        public string CityCode { get; set; }
        public string Title { get; set; }
        public string TitleYomi { get; set; }
        public string Tel { get; set; }
        public string ZipCode { get; set; }
        public string Address { get; set; }
        public string Url { get; set; }
        public string Memo { get; set; }
        public int GenreCodeL { get; set; }
        public int GenreCodeM { get; set; }
        public int GenreCodeS { get; set; }
        public int GenreCodeSS { get; set; }
        public string GenreName { get; set; }
        /// <summary>
        /// Filled from the item's SpotCode, not from a field of the same name.
        /// </summary>
        public string ObfuscatedSpotCode { get; set; }
        public int GroupCode { get; set; }
        public int ChainCode { get; set; }
        public int RecordSeq { get; set; }
        public string CreatedAt { get; set; }
        public string UpdatedAt { get; set; }
        /// <summary>
        /// Not set by the constructor, so it is null unless a caller assigns it.
        /// </summary>
        public List<MFIRouteSearchPoint> RouteSearchPointList { get; set; }

        public MFSpotHistoryModel(MFHistorySpotItem item)
        {
            // Stored as text, so comparisons against other ids must use the string form.
            Id = item.Id.ToString();
            Latitude = item.Latitude;
            Longitude = item.Longitude;
            PrefectureCode = item.PrefCode;
            CityCode = item.CityCode;
            Title = item.Name;
            TitleYomi = item.Yomi;
            Tel = item.TelephoneNumber;
            ZipCode = item.ZipCode;
            Address = item.Address;
            Url = item.URL;
            Memo = item.Memo;
            // A missing code and a code of 0 both end up as 0, so the two cannot be told apart
            // afterwards. The same applies to the group, chain and record sequence codes below.
            GenreCodeL = item.GenreCodeL.HasValue ? (int)item.GenreCodeL : 0;
            GenreCodeM = item.GenreCodeM.HasValue ? (int)item.GenreCodeM : 0;
            GenreCodeS = item.GenreCodeS.HasValue ? (int)item.GenreCodeS : 0;
            GenreCodeSS = item.GenreCodeSS.HasValue ? (int)item.GenreCodeSS : 0;
            GenreName = item.GenreName;
            ObfuscatedSpotCode = item.SpotCode;
            GroupCode = item.GroupCode.HasValue ? (int)item.GroupCode : 0;
            ChainCode = item.ChainCode.HasValue ? (int)item.ChainCode : 0;
            RecordSeq = item.RecordSeq.HasValue ? (int)item.RecordSeq : 0;
            // The text comes from the item's own ToString, so its format follows that type.
            CreatedAt = item.CreatedAt.ToString();
            UpdatedAt = item.UpdatedAt.ToString();
        }

        // スポット履歴にはいらないのでやっつけで実装
        public void addRouteSearchPoint(MFIRouteSearchPoint routeSearchPoint){ }
    }
}
