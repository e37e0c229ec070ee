/*
 * Base for the bookmark record types: an Id that is the SQLite primary key and the JSON "id", plus
 * created and updated timestamps. SQLite stores the timestamps as DateTime columns, while JSON
 * sees only string wrappers that convert through MFBookmarkCommon. Select is neither stored nor
 * serialized.
 */
using System;
using System.Runtime.Serialization;
using SQLite;

namespace LibBizBookmark
{
    /// <summary>
    /// MFブックマーク・オブジェクト（親）クラス。
    /// </summary>
    [DataContract]
    public class MFBookmarkItemBase
    {
        /// <summary>
        /// ID。
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        [PrimaryKey]
        public string Id { get; set; }
        
        /// <summary>
        /// []文字列で保存していることに注意。
        /// JSONデータには、日時表示をUTCに変換・文字列で保存している。
        /// </summary>
        [Ignore]
        [DataMember(Name = "createdAt", EmitDefaultValue = false)]
        public string CreatedAt
        {
            // A DateTime.MinValue timestamp becomes null, and with EmitDefaultValue false the
            // createdAt member is then left out of the JSON.
            get { return MFBookmarkCommon.ConvertToUtcStringFromLocalDateTime(this.CreatedAtDateTime); }
            // Null or empty input gives DateTime.MinValue; malformed text makes DateTime.Parse
            // throw during deserialization.
            set { this.CreatedAtDateTime = MFBookmarkCommon.ConvertToLocalDateTimeFromUtcString(value); }
        }
        
        /// <summary>
        /// []日時オブジェクトで保存していることに注意。
        /// </summary>
        [IgnoreDataMember]
        public DateTime CreatedAtDateTime { get; set; }
        
        /// <summary>
        /// []文字列で保存していることに注意。
        /// JSONデータには、日時表示をUTCに変換・文字列で保存している。
        /// </summary>
        [Ignore]
        [DataMember(Name = "updatedAt", EmitDefaultValue = false)]
        public string UpdatedAt
        {
            // Same round trip as CreatedAt, backed by UpdatedAtDateTime.
            get { return MFBookmarkCommon.ConvertToUtcStringFromLocalDateTime(this.UpdatedAtDateTime); }
            set { this.UpdatedAtDateTime = MFBookmarkCommon.ConvertToLocalDateTimeFromUtcString(value); }
        }

        /// <summary>
        /// []日時オブジェクトで保存していることに注意。
        /// </summary>
        [IgnoreDataMember]
        public DateTime UpdatedAtDateTime { get; set; }

        /// <summary>
        /// []UI用のプロパティであることに注意。
        /// </summary>
        [IgnoreDataMember]
        [Ignore]
        public bool Select { get; set; }
    }
}
