/*
 * Fills a fixed row of lane slots that the view binds to, from a route-guidance lane data model.
 * The singleton creates the seven slot view models once in its constructor, and each
 * UpdateGuideLane call then writes over those same objects. When there are at most seven lanes,
 * the lanes fill the rightmost slots and the leading slots are hidden. When there are more, the
 * first three lanes, one omission slot and the last three lanes are shown. The board colour and
 * formatted distance are published with each successful update.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using LibUserPreference;

using MapFan.Base;
using MapFan.Models.RouteGuide;
using MapFan.Utility;

namespace MapFan.ViewModels.RouteGuide
{
    /// <summary>
    /// 経路案内車線情報ViewModel
    /// </summary>
    internal class MFRouteGuideLaneInfoViewModel : MFViewModelBase
    {
        /// <summary>経路案内車線情報ViewModelシングルトンインスタンス</summary>
        private static Lazy<MFRouteGuideLaneInfoViewModel> instance = new Lazy<MFRouteGuideLaneInfoViewModel>(() => { return new MFRouteGuideLaneInfoViewModel(); });

        /// <summary>
        /// 車線表示最大数。
        /// 基本1～MaxDisplayLaneの車線を表示するが、
        /// MaxDisplayLaneより車線が多くなる場合は、
        /// 半分を左から、半分を右から表示して、真ん中をOmitLaneで表示する。
        /// </summary>
        private int MaxDisplayLane;

        /// <summary>一部表示非表示領域表示用データ</summary>
        private readonly MFRouteGuideLaneDataModel omitLaneData;

        /// <summary>地図/案内板の色</summary>
        private MFBoardColorType colorType;
        /// <summary>表示用距離</summary>
        private string distance;
        /// <summary>車線情報</summary>
        private List<MFRouteGuideLaneViewModel> routeGuideLaneViewModelList;

        /// <summary>
        /// シングルトンインスタンス
        /// </summary>
        public static MFRouteGuideLaneInfoViewModel Instance
        {
            // Lazy creates the single instance on first access to Instance, so the constructor
            // runs at most once for the whole app.
            get { return instance.Value; }
        }

        /// <summary>
        /// 地図/案内板の色
        /// </summary>
        public MFBoardColorType ColorType
        {
            get { return colorType; }
            set { SetProperty(ref colorType, value); }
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
        /// 経路案内車線表示区切り線 実線タイプ
        /// </summary>
        public ImageSource DividerSolidImage
        {
            get { return MFUtility.Image(Resources.Images.RouteGuideLaneDividerSolid); }
        }

        /// <summary>
        /// 車線情報
        /// </summary>
        public List<MFRouteGuideLaneViewModel> RouteGuideLaneViewModelList
        {
            get { return routeGuideLaneViewModelList; }
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        private MFRouteGuideLaneInfoViewModel()
        {
            // This value sets both how many slot view models are created below and the arithmetic
            // in UpdateGuideLane, which assumes the list holds exactly this many slots.
            MaxDisplayLane = 7;

            // A placeholder lane with one None direction and no highlight, fed into the middle
            // slot when lanes are omitted.
            omitLaneData = new MFRouteGuideLaneDataModel
            {
                Types = new List<MFLaneDirectionType> { MFLaneDirectionType.None },
                IsHighlight = false
            };

            // 初期色設定
            ColorType = MFBoardColorType.Orange;
            // 初期距離設定
            Distance = string.Empty;

            // The list and its elements are created only here. Updates change the existing slot
            // objects in place, so a view bound to this list and its items keeps valid references.
            routeGuideLaneViewModelList = new List<MFRouteGuideLaneViewModel>();
            for (int i = 0; i < MaxDisplayLane; i++)
            {
                routeGuideLaneViewModelList.Add(new MFRouteGuideLaneViewModel());
            }
        }


        /// <summary>
        /// 経路案内車線情報を更新する
        /// </summary>
        /// <param name="routeGuideLaneInfoData">経路案内車線情報データ</param>
        /// <returns>車線情報更新結果 true:更新する false:更新しない</returns>
        public bool UpdateGuideLane(MFRouteGuideLaneInfoDataModel routeGuideLaneInfoData)
        {
            // Null data, a null lane list or an empty lane list returns false without touching any
            // property, so the previous lane display stays as it was.
            if (routeGuideLaneInfoData != null
                && routeGuideLaneInfoData.Lanes != null && routeGuideLaneInfoData.Lanes.Count >0)
            {
                ColorType = routeGuideLaneInfoData.ColorType;
                // Colour and distance are set before the slots are written, so every slot update
                // below uses the new colour.
                Distance = MFUtility.convertDistanceWithMeter(routeGuideLaneInfoData.Distance);

                // viewModelIndex walks the slot list from 0 up to MaxDisplayLane - 1 across both
                // branches.
                int viewModelIndex = 0;
                // Stays true only until the first real lane has been written, so only that lane
                // gets true for this argument.
                bool isFirstLaneHighlight = true;

                // 実際の数がMaxDisplayLane以下なら
                if (routeGuideLaneInfoData.Lanes.Count <= MaxDisplayLane)
                {
                    // The number of leading slots to hide right-aligns the lanes. For example, 3
                    // lanes give l = 4, so slots 0 to 3 are hidden and lanes 0 to 2 go into slots
                    // 4 to 6.
                    var l = MaxDisplayLane - routeGuideLaneInfoData.Lanes.Count;

                    for (int i = 0; i < l; i++)
                    {
                        // Hidden slots are also un-highlighted, so a slot that showed a lane last
                        // time does not keep its old state.
                        routeGuideLaneViewModelList[viewModelIndex].IsHighlight = false;
                        routeGuideLaneViewModelList[viewModelIndex].IsLaneVisible = false;
                        viewModelIndex++;
                    }

                    for (int i = 0; i < routeGuideLaneInfoData.Lanes.Count; i++)
                    {
                        // Each real lane is written with its lane data and the shared colour. Slot
                        // indices continue from where the hidden slots stopped, and this loop ends
                        // exactly at the last slot.
                        routeGuideLaneViewModelList[viewModelIndex].UpdateLane(routeGuideLaneInfoData.Lanes[i], isFirstLaneHighlight, routeGuideLaneInfoData.ColorType);
                        viewModelIndex++;
                        isFirstLaneHighlight = false;
                    }
                }
                else
                {
                    // MaxDisplayLaneで指定した数より多い時は端を表示して真ん中にOmitLaneを入れる
                    var l = MaxDisplayLane / 2;
                    // 左側を表示
                    for (int i = 0; i < l; i++)
                    {
                        // Integer division gives l = 3 for seven slots, and 3 left + 1 omitted + 3
                        // right fills all seven slots. For example, 10 lanes put lanes 0 to 2 into
                        // slots 0 to 2, the placeholder into slot 3, and lanes 7 to 9 into slots 4
                        // to 6.
                        routeGuideLaneViewModelList[viewModelIndex].UpdateLane(routeGuideLaneInfoData.Lanes[i], isFirstLaneHighlight, routeGuideLaneInfoData.ColorType);
                        viewModelIndex++;
                        isFirstLaneHighlight = false;
                    }
                    // 真ん中にOmitLane
                    routeGuideLaneViewModelList[viewModelIndex].UpdateLane(omitLaneData, isFirstLaneHighlight, routeGuideLaneInfoData.ColorType);
                    // isFirstLaneHighlight is already false here because the left loop ran at
                    // least once, so the placeholder is never treated as the first lane.
                    viewModelIndex++;

                    // 右側を表示
                    for (int i = (routeGuideLaneInfoData.Lanes.Count - l); i < routeGuideLaneInfoData.Lanes.Count; i++)
                    {
                        // The start index Lanes.Count - l selects the last l lanes. Because Count
                        // exceeds MaxDisplayLane in this branch, these never overlap the left-hand
                        // lanes.
                        routeGuideLaneViewModelList[viewModelIndex].UpdateLane(routeGuideLaneInfoData.Lanes[i], isFirstLaneHighlight, routeGuideLaneInfoData.ColorType);
                        viewModelIndex++;
                    }
                }

                // True tells the caller the slots were rewritten for this data.
                return true;
            }

            return false;
        }
    }
}
