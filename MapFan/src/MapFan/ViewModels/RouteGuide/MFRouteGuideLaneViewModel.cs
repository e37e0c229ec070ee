/*
 * Drives one lane of the lane guidance display through boolean flags for each arrow image, an
 * omitted-lane image, two divider images, highlight and lane visibility, plus a board color type.
 * The constructor turns every flag off and sets the color to Orange. UpdateLane turns each arrow
 * flag on by testing whether one MFLaneDirectionType value is in the lane's Types list, so several
 * arrows can show at once. It also picks the divider style from whether this is the first lane and
 * copies the highlight and the caller's color. A null lane model only hides the lane and drops its
 * highlight.
 */
using MapFan.Base;
using MapFan.Models.RouteGuide;

namespace MapFan.ViewModels.RouteGuide
{
    /// <summary>
    /// 誘導画面のレーン表示内のレーンデータのViewModel.
    /// </summary>
    internal class MFRouteGuideLaneViewModel:MFViewModelBase
    {
        /// <summary>
        /// 直進（中央揃え）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection000CenterImageVisible;
        /// <summary>
        /// 直進（左揃え）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection000LeftImageVisible;
        /// <summary>
        /// 直進（右揃え）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection000RightImageVisible;
        /// <summary>
        /// 斜め（中央揃え）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection045CenterImageVisible;
        /// <summary>
        /// 斜め（左揃え）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection045LeftImageVisible;
        /// <summary>
        /// 右カーブ（中央、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection090CenterLongImageVisible;
        /// <summary>
        /// 右カーブ（中央、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection090CenterShortImageVisible;
        /// <summary>
        /// 右カーブ（左、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection090LeftLongImageVisible;
        /// <summary>
        /// 右カーブ（左、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection090LeftShortImageVisible;
        /// <summary>
        /// 斜め右カーブ（中央、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection135CenterLongImageVisible;
        /// <summary>
        /// 斜め右カーブ（中央、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection135CenterShortImageVisible;
        /// <summary>
        /// 斜め右カーブ（左、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection135LeftLongImageVisible;
        /// <summary>
        /// 斜め右カーブ（左、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection135LeftShortImageVisible;
        /// <summary>
        /// Uターン（中央揃え）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection180CenterImageVisible;
        /// <summary>
        /// Uターン（左、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection180LeftLongImageVisible;
        /// <summary>
        /// Uターン（左、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection180LeftShortImageVisible;
        /// <summary>
        /// 斜め左カーブ（中央、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection225CenterLongImageVisible;
        /// <summary>
        /// 斜め左カーブ（中央、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection225CenterShortImageVisible;
        /// <summary>
        /// 斜め左カーブ（右、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection225RightLongImageVisible;
        /// <summary>
        /// 斜め左カーブ（右、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection225RightShortImageVisible;
        /// <summary>
        /// 左カーブ（中央、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection270CenterLongImageVisible;
        /// <summary>
        /// 左カーブ（中央、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection270CenterShortImageVisible;
        /// <summary>
        /// 左カーブ（右、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection270RightLongImageVisible;
        /// <summary>
        /// 左カーブ（右、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection270RightShortImageVisible;
        /// <summary>
        /// 斜め（中央）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection315CenterImageVisible;
        /// <summary>
        /// 斜め（右揃え）のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isDirection315RightImageVisible;
        /// <summary>
        /// 省略のレーン推奨進行画像の表示フラグ
        /// </summary>
        bool isOmitImageVisible;
        /// <summary>
        /// 左ドットラインのレーン境界線画像の表示フラグ
        /// </summary>
        bool isDividerSolidImageVisible;
        /// <summary>
        /// 白破線のレーン境界線画像の表示フラグ
        /// </summary>
        bool isDividerDashImageVisible;
        /// <summary>
        /// ハイライトフラグ
        /// </summary>
        bool isHighlight;
        /// <summary>
        /// レーン表示可否
        /// </summary>
        bool isLaneVisible;
        /// <summary>
        /// 1つのレーンで示される区間（比較的近い交差点間）を車両が通過するために推奨される標準的な車速が
        /// 高速走行時に対応する速度であるか、動画ボード色種別
        /// </summary>
        MFBoardColorType colorType;

        /// <summary>
        /// 直進（中央揃え）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection000CenterImageVisible
        {
            // True when the lane's Types contains StraightAlignCenter. UpdateLane recomputes it on
            // every call whose Types list is non-null; otherwise it keeps its last value.
            get { return isDirection000CenterImageVisible; }
            set { SetProperty(ref isDirection000CenterImageVisible, value); }
        }

        /// <summary>
        /// 直進（左揃え）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection000LeftImageVisible
        {
            // Driven by StraightAlignLeft. Several arrow flags can be true together, because each
            // is tested on its own against the same Types list.
            get { return isDirection000LeftImageVisible; }
            set { SetProperty(ref isDirection000LeftImageVisible, value); }
        }

        /// <summary>
        /// 直進（右揃え）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection000RightImageVisible
        {
            // Driven by StraightAlignRight. The 000 group covers the three straight alignments:
            // center, left and right.
            get { return isDirection000RightImageVisible; }
            set { SetProperty(ref isDirection000RightImageVisible, value); }
        }

        /// <summary>
        /// 斜め（中央揃え）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection045CenterImageVisible
        {
            // Driven by DiagonalRightAlignCenter. The 045 flags pair with the DiagonalRight values
            // of MFLaneDirectionType.
            get { return isDirection045CenterImageVisible; }
            set { SetProperty(ref isDirection045CenterImageVisible, value); }
        }

        /// <summary>
        /// 斜め（左揃え）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection045LeftImageVisible
        {
            // Driven by DiagonalRightAlignLeft. The 045 group has only center and left alignments,
            // with no right-aligned flag.
            get { return isDirection045LeftImageVisible; }
            set { SetProperty(ref isDirection045LeftImageVisible, value); }
        }

        /// <summary>
        /// 右カーブ（中央、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection090CenterLongImageVisible
        {
            // Driven by RightAlignCenterLong. The Long and Short flags of a group are separate, so
            // the lane data selects which length is shown.
            get { return isDirection090CenterLongImageVisible; }
            set { SetProperty(ref isDirection090CenterLongImageVisible, value); }
        }

        /// <summary>
        /// 右カーブ（中央、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection090CenterShortImageVisible
        {
            // Driven by RightAlignCenterShort. If Types held both the Long and Short values, both
            // flags would be true at once.
            get { return isDirection090CenterShortImageVisible; }
            set { SetProperty(ref isDirection090CenterShortImageVisible, value); }
        }

        /// <summary>
        /// 右カーブ（左、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection090LeftLongImageVisible
        {
            // Driven by RightAlignLeftLong. The 090 flags pair with the Right values of
            // MFLaneDirectionType.
            get { return isDirection090LeftLongImageVisible; }
            set { SetProperty(ref isDirection090LeftLongImageVisible, value); }
        }

        /// <summary>
        /// 右カーブ（左、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection090LeftShortImageVisible
        {
            // Driven by RightAlignLeftShort, the left-aligned short variant of the 090 group.
            get { return isDirection090LeftShortImageVisible; }
            set { SetProperty(ref isDirection090LeftShortImageVisible, value); }
        }

        /// <summary>
        /// 斜め右カーブ（中央、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection135CenterLongImageVisible
        {
            // Driven by BackRightAlignCenterLong. The 135 flags pair with the BackRight values.
            get { return isDirection135CenterLongImageVisible; }
            set { SetProperty(ref isDirection135CenterLongImageVisible, value); }
        }

        /// <summary>
        /// 斜め右カーブ（中央、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection135CenterShortImageVisible
        {
            // Driven by BackRightAlignCenterShort, the center short variant of the 135 group.
            get { return isDirection135CenterShortImageVisible; }
            set { SetProperty(ref isDirection135CenterShortImageVisible, value); }
        }

        /// <summary>
        /// 斜め右カーブ（左、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection135LeftLongImageVisible
        {
            // Driven by BackRightAlignLeftLong, the left long variant of the 135 group.
            get { return isDirection135LeftLongImageVisible; }
            set { SetProperty(ref isDirection135LeftLongImageVisible, value); }
        }

        /// <summary>
        /// 斜め右カーブ（左、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection135LeftShortImageVisible
        {
            // Driven by BackRightAlignLeftShort. Like the 090 group, the 135 group has center and
            // left alignments in both lengths.
            get { return isDirection135LeftShortImageVisible; }
            set { SetProperty(ref isDirection135LeftShortImageVisible, value); }
        }

        /// <summary>
        /// Uターン（中央揃え）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection180CenterImageVisible
        {
            // Driven by BackAlignCenterShort, even though this name carries no length. The 180
            // group has no center long flag.
            get { return isDirection180CenterImageVisible; }
            set { SetProperty(ref isDirection180CenterImageVisible, value); }
        }

        /// <summary>
        /// Uターン（左、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection180LeftLongImageVisible
        {
            // Driven by BackAlignLeftLong. The 180 flags pair with the Back values of
            // MFLaneDirectionType.
            get { return isDirection180LeftLongImageVisible; }
            set { SetProperty(ref isDirection180LeftLongImageVisible, value); }
        }

        /// <summary>
        /// Uターン（左、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection180LeftShortImageVisible
        {
            // Driven by BackAlignLeftShort, the left short variant of the 180 group.
            get { return isDirection180LeftShortImageVisible; }
            set { SetProperty(ref isDirection180LeftShortImageVisible, value); }
        }

        /// <summary>
        /// 斜め左カーブ（中央、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection225CenterLongImageVisible
        {
            // Driven by BackLeftAlignCenterLong. The 225 flags pair with the BackLeft values and
            // use right rather than left alignment.
            get { return isDirection225CenterLongImageVisible; }
            set { SetProperty(ref isDirection225CenterLongImageVisible, value); }
        }

        /// <summary>
        /// 斜め左カーブ（中央、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection225CenterShortImageVisible
        {
            // Driven by BackLeftAlignCenterShort, the center short variant of the 225 group.
            get { return isDirection225CenterShortImageVisible; }
            set { SetProperty(ref isDirection225CenterShortImageVisible, value); }
        }

        /// <summary>
        /// 斜め左カーブ（右、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection225RightLongImageVisible
        {
            // Driven by BackLeftAlignRightLong, the right long variant of the 225 group.
            get { return isDirection225RightLongImageVisible; }
            set { SetProperty(ref isDirection225RightLongImageVisible, value); }
        }

        /// <summary>
        /// 斜め左カーブ（右、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection225RightShortImageVisible
        {
            // Driven by BackLeftAlignRightShort. The 225 and 270 groups match 135 and 090 except
            // that left alignment is swapped for right.
            get { return isDirection225RightShortImageVisible; }
            set { SetProperty(ref isDirection225RightShortImageVisible, value); }
        }

        /// <summary>
        /// 左カーブ（中央、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection270CenterLongImageVisible
        {
            // Driven by LeftAlignCenterLong. The 270 flags pair with the Left values of
            // MFLaneDirectionType.
            get { return isDirection270CenterLongImageVisible; }
            set { SetProperty(ref isDirection270CenterLongImageVisible, value); }
        }

        /// <summary>
        /// 左カーブ（中央、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection270CenterShortImageVisible
        {
            // Driven by LeftAlignCenterShort, the center short variant of the 270 group.
            get { return isDirection270CenterShortImageVisible; }
            set { SetProperty(ref isDirection270CenterShortImageVisible, value); }
        }

        /// <summary>
        /// 左カーブ（右、長さ2）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection270RightLongImageVisible
        {
            // Driven by LeftAlignRightLong, the right long variant of the 270 group.
            get { return isDirection270RightLongImageVisible; }
            set { SetProperty(ref isDirection270RightLongImageVisible, value); }
        }

        /// <summary>
        /// 左カーブ（右、長さ1）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection270RightShortImageVisible
        {
            // Driven by LeftAlignRightShort, the right short variant of the 270 group.
            get { return isDirection270RightShortImageVisible; }
            set { SetProperty(ref isDirection270RightShortImageVisible, value); }
        }

        /// <summary>
        /// 斜め（中央）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection315CenterImageVisible
        {
            // Driven by DiagonalLeftAlignCenter. The 315 flags pair with the DiagonalLeft values.
            get { return isDirection315CenterImageVisible; }
            set { SetProperty(ref isDirection315CenterImageVisible, value); }
        }

        /// <summary>
        /// 斜め（右揃え）のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsDirection315RightImageVisible
        {
            // Driven by DiagonalLeftAlignRight. The 315 group has center and right alignments,
            // opposite to the center and left alignments of 045.
            get { return isDirection315RightImageVisible; }
            set { SetProperty(ref isDirection315RightImageVisible, value); }
        }

        /// <summary>
        /// 省略のレーン推奨進行画像の表示フラグ
        /// </summary>
        public bool IsOmitImageVisible
        {
            // True when Types contains MFLaneDirectionType.None. An empty Types list leaves this
            // false along with every arrow flag.
            get { return isOmitImageVisible; }
            set { SetProperty(ref isOmitImageVisible, value); }
        }

        /// <summary>
        /// 左ドットラインのレーン境界線画像の表示フラグ
        /// </summary>
        public bool IsDividerSolidImageVisible
        {
            // Set to the isFirstLane argument on each non-null UpdateLane call, so it is true only
            // for the first lane of its direction.
            get { return isDividerSolidImageVisible; }
            set { SetProperty(ref isDividerSolidImageVisible, value); }
        }

        /// <summary>
        /// 白破線のレーン境界線画像の表示フラグ
        /// </summary>
        public bool IsDividerDashImageVisible
        {
            // Always the opposite of IsDividerSolidImageVisible after a non-null UpdateLane call.
            // Both start false, so neither divider shows before the first update.
            get { return isDividerDashImageVisible; }
            set { SetProperty(ref isDividerDashImageVisible, value); }
        }

        /// <summary>
        /// ハイライトフラグ
        /// </summary>
        public bool IsHighlight
        {
            // Copied from the lane model's IsHighlight. A null model forces it to false.
            get { return isHighlight; }
            set { SetProperty(ref isHighlight, value); }
        }

        /// <summary>
        /// レーン表示可否
        /// </summary>
        public bool IsLaneVisible
        {
            // True only when UpdateLane received a model with a non-null Types list. It is false
            // at construction, for a null model and for null Types.
            get { return isLaneVisible; }
            set { SetProperty(ref isLaneVisible, value); }
        }

        /// <summary>
        /// 1つのレーンで示される区間（比較的近い交差点間）を車両が通過するために推奨される標準的な車速が
        /// 高速走行時に対応する速度であるか、動画ボード色種別
        /// </summary>
        public MFBoardColorType ColorType
        {
            // Copied from the colorType argument, not from the lane model, so the caller decides
            // the color of each lane.
            get { return colorType; }
            set { SetProperty(ref colorType, value); }
        } 

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public MFRouteGuideLaneViewModel()
        {
            // Every flag starts false, so a newly created lane shows no arrow, divider or
            // highlight. It stays hidden until UpdateLane receives a model with non-null Types.
            IsDirection000CenterImageVisible = false;
            IsDirection000LeftImageVisible = false;
            IsDirection000RightImageVisible = false;
            IsDirection045CenterImageVisible = false;
            IsDirection045LeftImageVisible = false;
            IsDirection090CenterLongImageVisible = false;
            IsDirection090CenterShortImageVisible = false;
            IsDirection090LeftLongImageVisible = false;
            IsDirection090LeftShortImageVisible = false;
            IsDirection135CenterLongImageVisible = false;
            IsDirection135CenterShortImageVisible = false;
            IsDirection135LeftLongImageVisible = false;
            IsDirection135LeftShortImageVisible = false;
            IsDirection180CenterImageVisible = false;
            IsDirection180LeftLongImageVisible = false;
            IsDirection180LeftShortImageVisible = false;
            IsDirection225CenterLongImageVisible = false;
            IsDirection225CenterShortImageVisible = false;
            IsDirection225RightLongImageVisible = false;
            IsDirection225RightShortImageVisible = false;
            IsDirection270CenterLongImageVisible = false;
            IsDirection270CenterShortImageVisible = false;
            IsDirection270RightLongImageVisible = false;
            IsDirection270RightShortImageVisible = false;
            IsDirection315CenterImageVisible = false;
            IsDirection315RightImageVisible = false;
            IsOmitImageVisible = false;
            IsDividerSolidImageVisible = false;
            IsDividerDashImageVisible = false;
            IsHighlight = false;
            IsLaneVisible = false;
            // Orange is the starting color. It stays until a non-null UpdateLane call passes its
            // colorType, because a null model leaves the color untouched.
            ColorType = MFBoardColorType.Orange;
        }

        /// <summary>
        /// レーンViewModelの更新
        /// </summary>
        /// <param name="routeGuideLaneData">誘導のレーン表示画像データモデル</param>
        /// <param name="isFirstLane">それぞれの進行方向で先頭のレーンか</param>
        /// <param name="colorType">動画ボード色種別</param>
        public void UpdateLane(MFRouteGuideLaneDataModel routeGuideLaneData, bool isFirstLane, MFBoardColorType colorType)
        {
            // A null model takes the else branch, which clears only the highlight and lane
            // visibility.
            if (routeGuideLaneData != null)
            {
                // With null Types the arrow and omit flags are not touched and keep the previous
                // lane's values. The lane is hidden, but highlight, dividers and color are still
                // updated below.
                if (routeGuideLaneData.Types != null)
                {
                    // レーン推奨進行画像の表示フラグ設定
                    IsDirection000CenterImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.StraightAlignCenter);
                    // Each flag is a separate Contains test, so the order of these assignments
                    // does not matter. For example, a Types list of StraightAlignCenter plus
                    // RightAlignCenterShort turns on exactly those two flags.
                    IsDirection000LeftImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.StraightAlignLeft);
                    IsDirection000RightImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.StraightAlignRight);
                    IsDirection045CenterImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.DiagonalRightAlignCenter);
                    IsDirection045LeftImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.DiagonalRightAlignLeft);
                    IsDirection090CenterLongImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.RightAlignCenterLong);
                    IsDirection090CenterShortImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.RightAlignCenterShort);
                    IsDirection090LeftLongImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.RightAlignLeftLong);
                    IsDirection090LeftShortImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.RightAlignLeftShort);
                    IsDirection135CenterLongImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.BackRightAlignCenterLong);
                    IsDirection135CenterShortImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.BackRightAlignCenterShort);
                    IsDirection135LeftLongImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.BackRightAlignLeftLong);
                    IsDirection135LeftShortImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.BackRightAlignLeftShort);
                    // The 180 center flag tests BackAlignCenterShort, so only that Back center
                    // value can turn it on.
                    IsDirection180CenterImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.BackAlignCenterShort);
                    IsDirection180LeftLongImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.BackAlignLeftLong);
                    IsDirection180LeftShortImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.BackAlignLeftShort);
                    IsDirection225CenterLongImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.BackLeftAlignCenterLong);
                    IsDirection225CenterShortImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.BackLeftAlignCenterShort);
                    IsDirection225RightLongImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.BackLeftAlignRightLong);
                    IsDirection225RightShortImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.BackLeftAlignRightShort);
                    IsDirection270CenterLongImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.LeftAlignCenterLong);
                    IsDirection270CenterShortImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.LeftAlignCenterShort);
                    IsDirection270RightLongImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.LeftAlignRightLong);
                    IsDirection270RightShortImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.LeftAlignRightShort);
                    IsDirection315CenterImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.DiagonalLeftAlignCenter);
                    IsDirection315RightImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.DiagonalLeftAlignRight);
                    // None in the Types list selects the omitted-lane image instead of an arrow.
                    // It is tested alongside the arrows, not in place of them.
                    IsOmitImageVisible = routeGuideLaneData.Types.Contains(MFLaneDirectionType.None);
                    // Visibility depends only on whether Types is present. Example: an empty list
                    // sets every arrow and the omit flag false but still makes the lane visible.
                    IsLaneVisible = true;
                }
                else
                {
                    IsLaneVisible = false;
                }
                // The highlight is taken from the model whether or not Types is null.
                IsHighlight = routeGuideLaneData.IsHighlight;
                // Example: isFirstLane true turns solid on and dash off, and false gives the
                // reverse, so after a non-null update exactly one divider flag is true.
                IsDividerSolidImageVisible = isFirstLane;
                IsDividerDashImageVisible = !isFirstLane;
                // Here colorType is the parameter, which hides the field of the same name. The
                // assignment goes through the ColorType property.
                ColorType = colorType;
            }
            else
            {
                // Arrow, omit, divider and color values are not reset here, so they keep the
                // values from the last non-null update while the lane is hidden.
                IsHighlight = false;
                IsLaneVisible = false;
            }
        }
    }
}
