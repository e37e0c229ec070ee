using System.Runtime.Serialization;
using SQLite;

namespace LibBizBookmark
{
    /// <summary>
    /// MFブックマーク「ルート」オブジェクトクラス。
    /// </summary>
    [DataContract]
    [Table("bookmark_routes")]
    public class MFBookmarkRouteItem : MFBookmarkItemBase
    {
        /// <summary>
        /// フォルダID。
        /// </summary>
        [DataMember(Name = "folderId")]
        [MaxLength(14)]
        public string FolderId { get; set; }

        /// <summary>
        /// ルート名称。
        /// </summary>
        [DataMember(Name = "name")]
        [MaxLength(100)]
        public string Name { get; set; }

        /// <summary>
        /// メモ。
        /// </summary>
        [DataMember(Name = "memo")]
        [MaxLength(1000)]
        public string Memo { get; set; }

        /// <summary>
        /// ウェイポイント。
        /// </summary>
        [DataMember(Name = "way")]
        [MaxLength(10)]
        public string Way { get; set; }

        /// <summary>
        /// 出発日時。
        /// </summary>
        [DataMember(Name = "startingDateTime")]
        public string StartingDateTime { get; set; }

        /// <summary>
        /// 出発時刻。
        /// </summary>
        [DataMember(Name = "departureTime")]
        [MaxLength(24)]
        public string DepartureTime { get; set; }

        /// <summary>
        /// 有料道路を使用するフラグ。
        /// </summary>
        [DataMember(Name = "tollway")]
        public int? Tollway { get; set; }

        /// <summary>
        /// []道路選択優先順位。
        /// </summary>
        [DataMember(Name = "priority")]
        public int? Priority { get; set; }

        /// <summary>
        /// []フェリー使用フラグ。
        /// </summary>
        [DataMember(Name = "ferries")]
        public int? Ferries { get; set; }

        /// <summary>
        /// []車種。
        /// </summary>
        [DataMember(Name = "cartype")]
        public int? CarType { get; set; }

        /// <summary>
        /// []車格。
        /// </summary>
        [DataMember(Name = "vehicletype")]
        public int? VehicleType { get; set; }

        /// <summary>
        /// []車幅。
        /// </summary>
        [DataMember(Name = "width")]
        public int? Width { get; set; }

        /// <summary>
        /// []車高。
        /// </summary>
        [DataMember(Name = "height")]
        public int? Height { get; set; }

        /// <summary>
        /// []車重。
        /// </summary>
        [DataMember(Name = "weight")]
        public int? Weight { get; set; }

        /// <summary>
        /// []危険物。
        /// </summary>
        [DataMember(Name = "danger")]
        public int? Danger { get; set; }

        /// <summary>
        /// []スマートIC利用。
        /// </summary>
        [DataMember(Name = "smartIc")]
        public int? SmartIc { get; set; }

        /// <summary>
        /// []一般道の車速。
        /// </summary>
        [DataMember(Name = "normalSpeed")]
        public int? NormalSpeed { get; set; }

        /// <summary>
        /// []高速道路の車速。
        /// </summary>
        [DataMember(Name = "highwaySpeed")]
        public int? HighwaySpeed { get; set; }

        /// <summary>
        /// []有料道路の車速。
        /// </summary>
        [DataMember(Name = "tollwaySpeed")]
        public int? TollwaySpeed { get; set; }

        /// <summary>
        /// []徒歩の速度。
        /// </summary>
        [DataMember(Name = "walkSpeed")]
        public int? WalkSpeed { get; set; }

        /// <summary>
        /// []経由地のリスト。
        /// </summary>
        [Ignore]
        [DataMember(Name = "routepoints")]
        public MFBookmarkRoutePointList RoutePoints { get; set; }
    }
}
