using System;
using System.Runtime.Serialization;
using SQLite;

namespace LibBizBookmark
{
    /// <summary>
    /// MFブックマーク「フォルダ」オブジェクトクラス。
    /// </summary>
    [DataContract]
    [Table("bookmark_folders")]
    public class MFBookmarkFolderItem : MFBookmarkItemBase
    {
        /// <summary>
        /// タイプ。
        /// </summary>
        [DataMember(Name = "type")]
        [MaxLength(1)]
        public string Type { get; set; }

        /// <summary>
        /// フォルダ名。
        /// </summary>
        [DataMember(Name = "name")]
        [MaxLength(80)]
        public string Name { get; set; }
    }
}
