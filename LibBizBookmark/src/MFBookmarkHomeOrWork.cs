/*
 * Holds a home or work location with coordinates and address, stored as a row of the
 * bookmark_home_work table and exchanged as JSON, where its type string doubles as the row's
 * primary key.
 */
using System;
using System.Runtime.Serialization;
using SQLite;

namespace LibBizBookmark
{
    /// <summary>
    /// MFブックマーク「ホーム・ワーク」オブジェクトクラス。
    /// </summary>
    [DataContract]
    [Table("bookmark_home_work")]
    public class MFBookmarkHomeOrWork : MFBookmarkItemBase
    {
        /// <summary>
        /// タイプ。
        /// </summary>
        [Ignore]
        [DataMember(Name = "type")]
        public string Type
        {
            // Type has no column of its own and reads and writes the inherited Id, so changing
            // either changes both, and the table holds at most one row per type value.
            get { return base.Id; }
            set { base.Id = value; }
        }

        /// <summary>
        /// 経度。
        /// </summary>
        [DataMember(Name = "lon")]
        public double Longitude { get; set; }

        /// <summary>
        /// 緯度。
        /// </summary>
        [DataMember(Name = "lat")]
        public double Latitude { get; set; }

        /// <summary>
        /// 住所。
        /// </summary>
        [DataMember(Name = "address")]
        [MaxLength(128)]
        public string Address { get; set; }
    }
}
