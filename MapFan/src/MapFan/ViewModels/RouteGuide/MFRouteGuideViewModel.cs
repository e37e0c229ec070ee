/*
 * Holds the state of the main route-guidance sign: board colour, guide point type, distance, point
 * name, and visibility flags for the next-point and detail signs. The singleton owns one
 * next-point view model and one detail view model and exposes the same instances for binding.
 * UpdateGuideInfo spreads one guide data model across these: it sets its own properties, asks each
 * child to update itself, and stores each child's boolean result as that sign's visibility flag.
 * Null data leaves all state unchanged.
 */
using System;

using Xamarin.Forms;
using LibUserPreference;

using MapFan.Base;
using MapFan.Models.RouteGuide;
using MapFan.Resources;
using MapFan.Utility;

namespace MapFan.ViewModels.RouteGuide
{
    /// <summary>
    /// 経路案内ViewModel
    /// </summary>
    internal class MFRouteGuideViewModel : MFViewModelBase
    {
        /// <summary>経路案内ViewModelシングルトンインスタンス</summary>
        private static Lazy<MFRouteGuideViewModel> instance = new Lazy<MFRouteGuideViewModel>(() => { return new MFRouteGuideViewModel(); });

        /// <summary>案内板色種別</summary>
        private MFBoardColorType colorType;
        /// <summary>案内ポイント種別</summary>
        private MFGuidePointType pointType;
        /// <summary>次案内地点までの距離</summary>
        private string distance;
        /// <summary>案内地点名称</summary>
        private string pointName;
        /// <summary>次ポイント情報 表示状態</summary>
        private bool hasGuideNextPoint;
        /// <summary>詳細看板表示状態 表示状態</summary>
        private bool hasGuideDetailInfo;

        /// <summary>経路案内次ポイントViewModel</summary>
        private MFRouteGuideNextPointViewModel routeGuideNextPointViewModel;
        /// <summary>経路案内詳細看板表示ViewModel</summary>
        private MFRouteGuideDeteilInfoViewModel routeGuideDeteilInfoViewModel;

        /// <summary>
        /// シングルトンインスタンス
        /// </summary>
        public static MFRouteGuideViewModel Instance
        {
            // Lazy builds the instance on first access.
            get { return instance.Value; }
        }

        /// <summary>
        /// 案内板色種別
        /// </summary>
        public MFBoardColorType ColorType
        {
            get { return colorType; }
            set { SetProperty(ref colorType, value); }
        }

        /// <summary>
        /// 案内ポイント種別
        /// </summary>
        public MFGuidePointType PointType
        {
            get { return pointType; }
            set { SetProperty(ref pointType, value); }
        }

        /// <summary>
        /// 次案内地点までの距離
        /// </summary>
        public string Distance
        {
            get { return distance; }
            set { SetProperty(ref distance, value); }
        }

        /// <summary>
        /// 案内地点名称
        /// </summary>
        public string PointName
        {
            get { return pointName; }
            set { SetProperty(ref pointName, value); }
        }

        /// <summary>
        /// 次ポイント情報 表示状態
        /// </summary>
        public bool HasGuideNextPoint
        {
            get { return hasGuideNextPoint; }
            set { SetProperty(ref hasGuideNextPoint, value); }
        }

        /// <summary>
        /// 詳細看板表示状態
        /// </summary>
        public bool HasGuideDetailInfo
        {
            get { return hasGuideDetailInfo; }
            set { SetProperty(ref hasGuideDetailInfo, value); }
        }

        /// <summary>
        /// 経路案内次ポイントViewModel
        /// </summary>
        public MFRouteGuideNextPointViewModel RouteGuideNextPointViewModel
        {
            get { return routeGuideNextPointViewModel; }
        }

        /// <summary>
        /// 経路案内詳細看板表示ViewModel取得
        /// </summary>
        public MFRouteGuideDeteilInfoViewModel RouteGuideDeteilInfoViewModel
        {
            get { return routeGuideDeteilInfoViewModel; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private MFRouteGuideViewModel()
        {
            // 初期色設定
            ColorType = MFBoardColorType.Orange;
            // 「案内地点より遠い」=表示しない
            PointType = MFGuidePointType.Unknown;
            // 初期距離設定
            Distance = string.Empty;
            // 案内地点名称を初期化
            PointName = string.Empty;
            // 次ポイント情報 表示状態 表示しない
            HasGuideNextPoint = false;
            // 詳細看板表示状態 表示しない
            HasGuideDetailInfo = false;

            // The child view models are created only here, so views bound through the getters keep
            // the same objects across updates.
            routeGuideNextPointViewModel = new MFRouteGuideNextPointViewModel();
            routeGuideDeteilInfoViewModel = new MFRouteGuideDeteilInfoViewModel();
        }

        /// <summary>
        /// 経路案内情報を更新する
        /// </summary>
        /// <param name="routeGuideData">経路案内取得データ</param>
        public void UpdateGuideInfo(MFRouteGuideDataModel routeGuideData)
        {
            // A null model skips the whole update, including the child view models and visibility
            // flags.
            if (routeGuideData != null)
            {
                // 色を更新する
                ColorType = routeGuideData.ColorType;

                // When CurrentPoint is null, the previous PointType and Distance are kept while
                // colour, name and the two sign flags are still updated.
                if (routeGuideData.CurrentPoint != null)
                {
                    // 経路種別を更新する
                    PointType = routeGuideData.CurrentPoint.Type;
                    // 距離を更新する
                    Distance = MFUtility.convertDistanceWithMeter(routeGuideData.CurrentPoint.Distance);
                }

                // 地点名を更新する
                if (string.IsNullOrEmpty(routeGuideData.CurrentPointName))
                {
                    // A null or empty name shows the placeholder text from the string resources
                    // instead of a blank label.
                    PointName = Strings.RouteGuidePointNameEmpty;
                }
                else
                {
                    // Otherwise the name is shown exactly as received, and then each child updates
                    // itself and its result becomes that sign's visibility flag.
                    PointName = routeGuideData.CurrentPointName;
                }

                // 次地点看板の更新
                HasGuideNextPoint = routeGuideNextPointViewModel.UpdateNextPointInfo(routeGuideData.NextPoint);

                // 詳細看板を更新する
                HasGuideDetailInfo = routeGuideDeteilInfoViewModel.UpdateDetailInfo(routeGuideData.CurrentPointDetailInfo);
            }
        }

    }
}
