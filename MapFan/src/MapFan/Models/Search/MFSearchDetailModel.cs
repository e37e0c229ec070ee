/*
 * Fetches the detail record for one facility through one shared instance. Search builds the key
 * "group-chain-sequence" from its three codes, so 2510, 3 and 12 give "2510-3-12". It then picks
 * the data source, awaits the online detail search and, on success, stores the result in
 * SearchResult.
 */
using LibBizSearchOnline;
using MapFan.Base;
using System;
using System.Threading.Tasks;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 施設詳細の共通データモデルクラスです。
    /// </summary>
    public class MFSearchDetailModel : MFSearchBaseModel
    {
        // インスタンス作成
        private static Lazy<MFSearchDetailModel> instance =
            new Lazy<MFSearchDetailModel>(() => { return new MFSearchDetailModel(); });

        /// <summary>
        /// インスタンスを返します。
        /// </summary>
        public static MFSearchDetailModel Instance
        {
            get { return instance.Value; }
        }

        /// <summary>
        /// スポット検索オンライン結果情報
        /// </summary>
        public MFSpotSearchOnlineResult SearchResult { get; private set;}

        // 施設詳細オンライン
        private MFDetailSearchOnline detailSearchOnline = new MFDetailSearchOnline();

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private MFSearchDetailModel()
        {
            // The detail endpoint is set once here and used by every call on the single instance.
            detailSearchOnline.ServerUrl = Resources.Strings.UrlSearchDtl;
        }

        /// <summary>
        /// 施設詳細 非同期で呼ばれます
        /// </summary>
        /// <param name="groupCode">大分類コード</param>
        /// <param name="chainCode">中分類コード</param>
        /// <param name="recordSequence">小分類コード</param>
        /// <returns>検索結果コードが返ります</returns>
        public async Task<MFSearchResultCode> Search(int groupCode, int chainCode, int recordSequence)
        {
            // パラメータ組み立て
            detailSearchOnline.PoiKey = string.Format("{0}-{1}-{2}", groupCode, chainCode, recordSequence);
            // Only the tourist group code 2510 switches the source to IpcWebKankou. Any other
            // group sets the enum default, because the same request object is reused and would
            // otherwise keep the previous call's source.
            if (groupCode.Equals(KankouGroupCode))
            {
                detailSearchOnline.DataResourceType = MFDataResourceType.IpcWebKankou;
            }
            else
            {
                detailSearchOnline.DataResourceType = default(MFDataResourceType);
            }

            // 呼出
            MFSearchResultCode result = await detailSearchOnline.Search();

            // On failure SearchResult still holds the previous facility's data.
            if (MFSearchResultCode.Success == result)
            {
                SearchResult = detailSearchOnline.SearchResult as MFSpotSearchOnlineResult;
            }

            return result;
        }
    }
}
