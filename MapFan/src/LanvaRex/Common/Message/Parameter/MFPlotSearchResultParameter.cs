using System.Collections.Generic;
using MapFan.Models.SpotInfo;

namespace LanvaRex.Common.Message.Parameter
{
    /// <summary>
    /// スポット検索結果プロット時に渡すパラメータ
    /// </summary>
    public class MFPlotSearchResultParameter
    {
        /// <summary>
        /// 検索結果一覧の表示有無
        /// </summary>
        public bool IsShowSearchResultList { get; set; }

        /// <summary>
        /// スポット情報リスト
        /// </summary>
        public List<MFSpotInfoModel> SearchResultSpotInfoList { get; set; }

        /// <summary>
        /// 検索単語
        /// </summary>
        public string SearchWord { get; set; } = string.Empty;
    }
}
