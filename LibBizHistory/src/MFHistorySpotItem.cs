using System;
using SQLite;

namespace LibBizHistory
{
    #region table

    /// <summary>
    /// The table name must match tableNameHistory in MFHistroyCommon.
    /// </summary>
    [Table("history_spots")]
    public class MFHistorySpotItem
    {
        #region プロパティ

        /// <summary>
        /// ID
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id
        {
            // Assigned by SQLite on insert because of AutoIncrement; DeleteSpot relies on this
            // value to find the row.
            get;
            set;
        }

        /// <summary>
        /// 経度（ずれないように数値型で保持）
        /// </summary>
        public double Longitude { get; set; }

        /// <summary>
        /// 緯度（ずれないように数値型で保持）
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// 住所情報：都道府県コード
        /// </summary>
        [MaxLength(2)]
        public string PrefCode { get; set; }

        /// <summary>
        /// 住所情報：市区町村コード
        /// </summary>
        [MaxLength(3)]
        public string CityCode { get; set; }

        /// <summary>
        /// スポット名
        /// </summary>
        [MaxLength(80)]
        public string Name { get; set; }

        /// <summary>
        /// スポット名（よみ）
        /// </summary>
        [MaxLength(140)]
        public string Yomi { get; set; }

        /// <summary>
        /// 郵便番号
        /// </summary>
        [MaxLength(8)]
        public string ZipCode { get; set; }

        /// <summary>
        /// 住所
        /// </summary>
        [MaxLength(128)]
        public string Address { get; set; }

        /// <summary>
        /// 電話番号
        /// </summary>
        [MaxLength(14)]
        public string TelephoneNumber { get; set; }

        /// <summary>
        /// コメント
        /// </summary>
        [MaxLength(2000)]
        public string Memo { get; set; }

        /// <summary>
        /// WebページのURL
        /// </summary>
        [MaxLength(2048)]
        public string URL { get; set; }

        /// <summary>
        /// 大分類コード
        /// </summary>
        public int? GenreCodeL { get; set; }

        /// <summary>
        /// 中分類コード
        /// </summary>
        public int? GenreCodeM { get; set; }

        /// <summary>
        /// 小分類コード
        /// </summary>
        public int? GenreCodeS { get; set; }

        /// <summary>
        /// 小小分類コード
        /// </summary>
        public int? GenreCodeSS { get; set; }

        /// <summary>
        /// 構造コード名(4桁)の指定
        /// </summary>
        [MaxLength(100)]
        public string GenreName { get; set; }

        /// <summary>
        /// スポットコード
        /// </summary>
        public string SpotCode { get; set; }

        /// <summary>
        /// グループコード
        /// </summary>
        public int? GroupCode { get; set; }

        /// <summary>
        /// チェーンコード
        /// </summary>
        public int? ChainCode { get; set; }

        /// <summary>
        /// レコード通番
        /// </summary>
        public int? RecordSeq { get; set; }

        /// <summary>
        /// 作成日時
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// 更新日時
        /// </summary>
        public DateTime UpdatedAt { get; set; }

        #endregion プロパティ

    }

    #endregion table
}
