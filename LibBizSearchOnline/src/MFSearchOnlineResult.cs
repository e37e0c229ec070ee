/*
 * Base result for every online search. TotalHitCount is read from the JSON "hit" member by data
 * contract deserialization, and it is set from sl:hit by the KML parsers.
 */
using System.Runtime.Serialization;

namespace LibBizSearchOnline
{
    /// <summary>
    /// オンライン版検索結果
    /// </summary>
    [DataContract]
    public class MFSearchOnlineResult
    {
        /// <summary>
        /// 総ヒット件数
        /// </summary>
        [DataMember(Name = "hit")]
        public int TotalHitCount
        {
            get;
            set;
        }
    }
}
