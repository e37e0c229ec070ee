using System.Collections.Generic;
using MapFan.Models.SpotInfo;

namespace LanvaRex.Common.Message.Parameter
{
    /// <summary>
    /// ブックマークプロット，プロット解除時に渡すパラメータ
    /// </summary>
    public class MFPlotBookmarkParameter
    {
        /// <summary>
        /// ハイライト
        /// true:ハイライトする
        /// false:ハイライトしない
        /// </summary>
        public bool IsHighlight { get; set; }

        /// <summary>
        /// スポット情報リスト
        /// </summary>
        public List<MFSpotInfoModel> BookmarkSpotInfoList { get; set; }
    }
}
