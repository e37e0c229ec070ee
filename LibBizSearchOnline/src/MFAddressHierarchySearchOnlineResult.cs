/*
 * Data contract for the address hierarchy JSON reply: the "results" array becomes Items, next to
 * the "hit" total inherited from MFSearchOnlineResult.
 */
using System.Runtime.Serialization;

namespace LibBizSearchOnline
{
    /// <summary>
    /// 住所階層検索結果
    /// </summary>
    [DataContract]
    public class MFAddressHierarchySearchOnlineResult : MFSearchOnlineResult
    {
        /// <summary>
        /// 住所結果一覧
        /// </summary>
        [DataMember(Name = "results")]
        public System.Collections.Generic.IList<MFAddressHierarchySearchOnlineResultItem> Items
        {
            get;
            set;
        }
    }
}
