using System.Runtime.Serialization;
using SQLite;

namespace LibBizBookmark
{
    /// <summary>
    /// MFブックマーク「経由地」オブジェクトクラス。
    /// </summary>
    [DataContract]
    [Table("bookmark_route_points")]
    public class MFBookmarkRoutePoint : MFBookmarkItemBase
    {
        /// <summary>
        /// 経由地ID。
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        [Indexed(Name="RoutePointId", Order=1, Unique = true)]
        public new string Id { get; set; }

        /// <summary>
        /// 順序。
        /// </summary>
        [DataMember(Name = "order")]
        [Indexed(Name="RoutePointId", Order=2, Unique = true)]
        public int? Order { get; set; }

        /// <summary>
        /// 地点名称。
        /// </summary>
        [MaxLength(80)]
        [DataMember(Name = "name")]
        public string Name { get; set; }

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
        /// []スポットコード。
        /// </summary>
        [DataMember(Name = "spotCode")]
        public string SpotCode { get; set; }

        /// <summary>
        /// []グループコード。
        /// </summary>
        [DataMember(Name = "groupCode")]
        public int? GroupCode { get; set; }

        /// <summary>
        /// []チェーンコード。
        /// </summary>
        [DataMember(Name = "chainCode")]
        public int? ChainCode { get; set; }

        /// <summary>
        /// []レコード通番。
        /// </summary>
        [DataMember(Name = "recordSeq")]
        public int? RecordSeq { get; set; }

        /// <summary>
        /// []R・SP経度。
        /// </summary>
        [DataMember(Name = "rspLon")]
        public double? RspLongitude { get; set; }

        /// <summary>
        /// []R・SP緯度。
        /// </summary>
        [DataMember(Name = "rspLat")]
        public double? RspLatitude { get; set; }
    }
}
