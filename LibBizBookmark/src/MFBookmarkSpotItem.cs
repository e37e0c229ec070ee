using System.Runtime.Serialization;
using SQLite;

namespace LibBizBookmark
{
    /// <summary>
    /// MFブックマーク「スポット」オブジェクトクラス。
    /// </summary>
    [DataContract]
    [Table("bookmark_spots")]
    public class MFBookmarkSpotItem : MFBookmarkItemBase
    {
        /// <summary>
        /// フォルダID。
        /// </summary>
        [DataMember(Name = "folderId")]
        [MaxLength(14)]
        public string FolderId { get; set; }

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
        /// 都道府県コード。
        /// </summary>
        [DataMember(Name = "prefCode")]
        [MaxLength(2)]
        public string PrefCode { get; set; }

        /// <summary>
        /// 市区町村コード。
        /// </summary>
        [DataMember(Name = "cityCode")]
        [MaxLength(3)]
        public string CityCode { get; set; }

        /// <summary>
        /// 地点名称。
        /// </summary>
        [MaxLength(80)]
        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 地点名称（カナ）。
        /// </summary>
        [MaxLength(140)]
        [DataMember(Name = "yomi")]
        public string Yomi { get; set; }

        /// <summary>
        /// 郵便番号。
        /// </summary>
        [MaxLength(8)]
        [DataMember(Name = "zipCode")]
        public string ZipCode { get; set; }
        
        /// <summary>
        /// 施設存在地住所。
        /// </summary>
        [MaxLength(128)]
        [DataMember(Name = "address")]
        public string Address { get; set; }

        /// <summary>
        /// 電話番号。
        /// </summary>
        [MaxLength(14)]
        [DataMember(Name = "tel")]
        public string TelephoneNumber { get; set; }
        
        /// <summary>
        /// メモ。
        /// </summary>
        [MaxLength(2000)]
        [DataMember(Name = "memo")]
        public string Memo { get; set; }
        
        /// <summary>
        /// URL。
        /// </summary>
        [DataMember(Name = "url")]
        [MaxLength(2048)]
        public string URL { get; set; }
        
        /// <summary>
        /// []ジャンル大分類コード。
        /// </summary>
        [DataMember(Name = "genreCodeL")]
        public int? GenreCodeL { get; set; }

        /// <summary>
        /// []ジャンル中分類コード。
        /// </summary>
        [DataMember(Name = "genreCodeM")]
        public int? GenreCodeM { get; set; }

        /// <summary>
        /// []ジャンル小分類コード。
        /// </summary>
        [DataMember(Name = "genreCodeS")]
        public int? GenreCodeS { get; set; }

        /// <summary>
        /// []ジャンル細分類コード。
        /// </summary>
        [DataMember(Name = "genreCodeSS")]
        public int? GenreCodeSS { get; set; }

        /// <summary>
        /// []ジャンル名。
        /// </summary>
        [DataMember(Name = "genreName")]
        [MaxLength(100)]
        public string GenreName { get; set; }
        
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
    }
}
