/*
 * Result that carries hit counts per data resource type name in a dictionary instead of item
 * lists, alongside the inherited total.
 */
namespace LibBizSearchOnline
{
    /// <summary>
    /// ヒットカウント結果
    /// </summary>
    public class MFSearchOnlineHitCountResult : MFSearchOnlineResult
    {
        /// <summary>
        /// ヒットカウント結果
        /// キーはビジネスロジックで指定したデータリソースタイプ
        /// </summary>
        public System.Collections.Generic.IDictionary<string, int> HitCounts
        {
            get;
            set;
        }
    }
}
