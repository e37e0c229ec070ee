using MapFan.Models.SpotInfo;

namespace LanvaRex.Common.Message.Parameter
{
    /// <summary>
    /// スポット履歴プロット時に渡すパラメータ
    /// </summary>
    public class MFPlotHistoryParameter
    {
        /// <summary>
        /// スポット情報(単数)
        /// </summary>
        public MFSpotInfoModel HistorySpotInfo { get; set; }

        /// <summary>
        /// 検索単語
        /// </summary>
        public string SearchWord { get; set; } = string.Empty;
    }
}
