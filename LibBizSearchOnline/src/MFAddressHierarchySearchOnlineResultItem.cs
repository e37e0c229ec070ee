/*
 * One entry of the "results" array in the address hierarchy reply, filled by data contract
 * deserialization using the member names given on each property. Its code fields share names with
 * the request properties of MFAddressHierarchySearchOnline.
 */
using System.Runtime.Serialization;

namespace LibBizSearchOnline
{
    /// <summary>
    /// 住所階層検索結果アイテム
    /// </summary>
    [DataContract]
    public class MFAddressHierarchySearchOnlineResultItem
    {
        /// <summary>
        /// レベル
        /// </summary>
        [DataMember(Name = "level")]
        public int Level
        {
            // Hierarchy level of this entry, taken from the "level" member.
            get;
            set;
        }

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember(Name = "name")]
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// カナ
        /// </summary>
        [DataMember(Name = "yomi")]
        public string Kana
        {
            get;
            set;
        }

        /// <summary>
        /// 都道府県コード
        /// </summary>
        [DataMember(Name = "prefcd")]
        public string PrefCode
        {
            get;
            set;
        }

        /// <summary>
        /// 都市コード
        /// </summary>
        [DataMember(Name = "citycd")]
        public string CityCode
        {
            get;
            set;
        }

        /// <summary>
        /// 丁目コード
        /// </summary>
        [DataMember(Name = "tyocd")]
        public string ChomokuCode
        {
            // Filled from "tyocd". On the request side, MFAddressHierarchySearchOnline splits its
            // own ChomokuCode into ac3 and ac4 by its first six characters.
            get;
            set;
        }

        /// <summary>
        /// 番地コード
        /// </summary>
        [DataMember(Name = "bancd")]
        public string BanchiCode
        {
            get;
            set;
        }

        /// <summary>
        /// 経度
        /// </summary>
        [DataMember(Name = "lon")]
        public double Longitude
        {
            // The request that produces these items sends oc=Jgd and a Deg output format, so the
            // coordinates come back in that datum and form.
            get;
            set;
        }

        /// <summary>
        /// 緯度
        /// </summary>
        [DataMember(Name = "lat")]
        public double Latitude
        {
            get;
            set;
        }
    }
}
