/*
 * Holds one route's start, via points, goal, search conditions and result for route search and
 * guidance. The constructor and Initialize share one reset path, so a reused instance goes back to
 * an empty target with fresh, non-null lists. GetNotPassedViaSpot pairs each via point, by
 * position, with the destination indices recorded when guidance began. It keeps the via points
 * that are still ahead of the current index.
 */
using System.Collections.Generic;

using LibMapFanSdk.Common;
using LibMapFanSdk.RouteSearch;
using MapFan.Models.SpotInfo;

namespace MapFan.Models.RouteSearch
{
    /// <summary>
    /// 経路探索・経路誘導の対象（出発地、経由地、目的地と探索条件、探索結果）
    /// </summary>
    public class MFNavigationTarget
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFNavigationTarget()
        {
            // Initialize assigns every property, so a new instance starts with empty lists and a
            // new search parameter rather than nulls.
            Initialize();
        }

        /// <summary>
        /// 出発地
        /// </summary>
        public MFSpotInfoModel StartSpot { get; set; }

        /// <summary>
        /// 経由地リスト（ルート順）
        /// </summary>
        public List<MFSpotInfoModel> ViaSpotList { get; set; }

        /// <summary>
        /// 目的地
        /// </summary>
        public MFSpotInfoModel GoalSpot { get; set; }

        /// <summary>
        /// ルートタイプ
        /// </summary>
        public MFRouteSearchModel.MFRouteSearchRouteType RouteTag { get; set; }

        /// <summary>
        /// 探索条件
        /// </summary>
        public MFXRouteSearchParameter RouteSearchParameter { get; set; }

        /// <summary>
        /// 探索結果
        /// </summary>
        public MFXRouteResult RouteSearchResult { get; set; }

        /// <summary>
        /// ルートID
        /// </summary>
        public string RouteId { get; set; }

        /// <summary>
        /// VICSを考慮した探索か否か
        /// </summary>
        public bool IsUseVics { get; set; }

        /// <summary>
        /// 大型車規制を考慮した探索か否か
        /// </summary>
        public bool IsUseLargeCarRegulation { get; set; }

        /// <summary>
        /// ルート線の始点・経由地・終点の位置リスト
        /// </summary>
        public List<MFXLocation> RouteLinePositionList { get; set; }

        /// <summary>
        /// リルート前までに進んだ距離の累計（メートル）
        /// </summary>
        public double CumulativeDistance { get; set; }

        /// <summary>
        /// 経由地の最大数
        /// </summary>
        public int MaxViaPointCount
        {
            // Reads the shared limit from MFRouteSearchModel, so every instance reports the same
            // maximum.
            get { return MFRouteSearchModel.MaxViaPointCount; }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Initialize()
        {
            StartSpot = null;
            ViaSpotList = new List<MFSpotInfoModel>();
            GoalSpot = null;
            RouteTag = MFRouteSearchModel.MFRouteSearchRouteType.Unknown;
            RouteSearchParameter = new MFXRouteSearchParameter();
            RouteSearchResult = null;
            RouteId = null;
            IsUseVics = false;
            IsUseLargeCarRegulation = false;
            RouteLinePositionList = new List<MFXLocation>();
            CumulativeDistance = 0;
        }

        /// <summary>
        /// 通過していない経由地のリストを取得する
        /// </summary>
        /// <param name="destinationIndexList">経路誘導開始時の目的地インデックスリスト（経由地順、末尾が目的地）</param>
        /// <param name="currentIndex">現在位置のインデックス</param>
        /// <returns>通過していない経由地のリスト</returns>
        public List<MFSpotInfoModel> GetNotPassedViaSpot(List<int> destinationIndexList, int currentIndex)
        {
            // A null via list gives null, while a null index list gives an empty list, so callers
            // have to handle both outcomes.
            if (ViaSpotList == null)
            {
                return null;
            }

            var notPassedViaSpot = new List<MFSpotInfoModel>();
            if (destinationIndexList == null)
            {
                return notPassedViaSpot;
            }

            // 目的地インデックスリストの i 番目が経由地 i に対応する
            for (int i = 0; i < ViaSpotList.Count && i < destinationIndexList.Count - 1; i++)
            {
                // Example: with via list [A, B], destinationIndexList [10, 25, 40] and
                // currentIndex 12, the loop runs for i < 2, because the last index belongs to the
                // goal. A, at 10, has been passed; B, at 25, is returned. An index equal to
                // currentIndex counts as passed.
                if (destinationIndexList[i] > currentIndex)
                {
                    notPassedViaSpot.Add(ViaSpotList[i]);
                }
            }
            return notPassedViaSpot;
        }
    }
}
