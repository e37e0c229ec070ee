using System.Collections.Generic;
using LibMapFanSdk;
using LibLanvaRexSdk;

namespace MapFan.Models.RouteGuide
{
    /// <summary>
    /// ルート誘導 方面看板詳細情報データ
    /// </summary>
    internal class MFRouteGuideDetailInfoDirectionSignDataModel : MFRouteGuideDetailInfoBaseDataModel
    {
        /// <summary>
        /// 看板ボード種別
        /// </summary>
        public MFXDirectionSignBoardType BoardType { get; set; }

        /// <summary>
        /// 方面種別
        /// </summary>
        public MFXDirectionType DirectionType { get; set; }

        /// <summary>
        /// 左方面名称リスト
        /// </summary>
        public List<string> LeftNameList { get; set; }

        /// <summary>
        /// 左斜め方面名称リスト
        /// </summary>
        public List<string> DiagonalLeftNameList { get; set; }

        /// <summary>
        /// 直進方面名称リスト
        /// </summary>
        public List<string> TopNameList { get; set; }

        /// <summary>
        /// 右斜め方面名称リスト
        /// </summary>
        public List<string> DiagonalRightNameList { get; set; }

        /// <summary>
        /// 右方面名称リスト
        /// </summary>
        public List<string> RightNameList { get; set; }
    }
}
