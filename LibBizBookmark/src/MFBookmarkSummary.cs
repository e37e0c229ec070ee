using System.Runtime.Serialization;

namespace LibBizBookmark
{
    /// <summary>
    /// MFブックマーク・件数取得のデータコントラクト。
    /// </summary>
    [DataContract]
    public class MFBookmarkSummary
    {
        /// <summary>
        /// スポットの件数と保存日時。
        /// </summary>
        [DataMember(Name = "spot")]
        public MFBookmarkSummaryItem Spot { get; set; }

        /// <summary>
        /// フォルダの件数と保存日時。
        /// </summary>
        [DataMember(Name = "folder")]
        public MFBookmarkSummaryItem Folder { get; set; }

        /// <summary>
        /// ルートの件数と保存日時。
        /// </summary>
        [DataMember(Name = "route")]
        public MFBookmarkSummaryItem Route { get; set; }

        /// <summary>
        /// ホームの件数と保存日時。
        /// </summary>
        [DataMember(Name = "home")]
        public MFBookmarkSummaryItem Home { get; set; }

        /// <summary>
        /// ワークの件数と保存日時。
        /// </summary>
        [DataMember(Name = "work")]
        public MFBookmarkSummaryItem Work { get; set; }
        
        /// <summary>
        /// データコントラクト。
        /// </summary>
        [DataContract]
        public class MFBookmarkSummaryItem
        {
            /// <summary>
            /// 件数。
            /// </summary>
            [DataMember(Name = "count")]
            public int Count { get; set; }

            /// <summary>
            /// 保存日時（ユニバーサル）。
            /// </summary>
            [DataMember(Name = "updatedAt")]
            public string UpdatedAt { get; set; }
        }
    }
}
