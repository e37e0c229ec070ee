using System.Runtime.Serialization;

namespace LibBizBookmark
{
    /// <summary>
    /// レスポンスエラーのデータコントラクト。
    /// </summary>
    [DataContract]
    public class MFBookmarkError
    {
        /// <summary>
        /// エラー情報。
        /// </summary>
        [DataMember(Name = "error")]
        public MFBookmarkErrorInfo Error { get; set; }

        /// <summary>
        /// エラー情報のデータコントラクト。
        /// </summary>
        [DataContract]
        public class MFBookmarkErrorInfo
        {
            /// <summary>
            /// エラーコード。
            /// </summary>
            [DataMember(Name = "code")]
            public string Code { get; set; }

            /// <summary>
            /// エラーメッセージ。
            /// </summary>
            [DataMember(Name = "message")]
            public string Message { get; set; }
        }
    }
}
