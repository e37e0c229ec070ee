/*
 * Holds the guide point type and formatted distance for the next-point sign. UpdateNextPointInfo
 * copies both from the data model and returns whether the sign should be shown; null data returns
 * false and leaves the previous values in place.
 */
using System;

using Xamarin.Forms;
using LibUserPreference;

using MapFan.Base;
using MapFan.Models.RouteGuide;
using MapFan.Utility;

namespace MapFan.ViewModels.RouteGuide
{
    /// <summary>
    /// 経路案内次ポイントViewModel
    /// </summary>
    internal class MFRouteGuideNextPointViewModel : MFViewModelBase
    {
        /// <summary>案内ポイント種別</summary>
        private MFGuidePointType pointType;
        /// <summary>表示用距離</summary>
        public string distance;


        /// <summary>
        /// 案内ポイント種別
        /// </summary>
        public MFGuidePointType PointType
        {
            get { return pointType; }
            set { SetProperty(ref pointType, value); }
        }

        /// <summary>
        /// 表示用距離
        /// </summary>
        public string Distance
        {
            get { return distance; }
            set { SetProperty(ref distance, value); }
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFRouteGuideNextPointViewModel()
            : base()
        {
            // 案内ポイント種別初期化
            PointType = MFGuidePointType.Unknown;
            // 初期距離設定
            Distance = string.Empty;
        }


        /// <summary>
        /// 経路案内次ポイント情報を更新する
        /// </summary>
        /// <param name="nextPointData">次ポイント情報データ</param>
        /// <returns>次ポイント情報更新結果 true:表示する false:表示しない</returns>
        public bool UpdateNextPointInfo(MFRouteGuidePointDataModel nextPointData)
        {
            // A null model means there is no next point; the caller uses the false result to hide
            // the sign.
            if (nextPointData != null)
            {
                PointType = nextPointData.Type;
                // The raw distance is converted to display text by
                // MFUtility.convertDistanceWithMeter.
                Distance = MFUtility.convertDistanceWithMeter(nextPointData.Distance);
                // True is returned whenever data exists, whatever its type or distance.
                return true;
            }

            return false;
        }
    }
}
