/*
 * Holds the display values for one direction-sign detail panel: five direction-name strings, the
 * sign board color category and the currently shown direction, each stored through the base
 * class's SetProperty. The constructor starts with empty names, board type None and direction
 * Straight. UpdateDirectionSign replaces all seven values in one call from a data model and joins
 * each name list into a single display string. A null model is ignored, so the previous sign stays
 * in place.
 */
using System;
using MapFan.Models.RouteGuide;
using MapFan.Base;
using LibMapFanSdk;
using MapFan.Utility;
using LibLanvaRexSdk;

namespace MapFan.ViewModels.RouteGuide
{
    /// <summary>
    /// 誘導画面の道路標識詳細情報画面のデータバインドを行うViewModel.
    /// </summary>
    internal class MFRouteGuideDetailInfoDirectionSignViewModel:MFViewModelBase
    {
        /// <summary>
        /// スペース文字列
        /// </summary>
        const string Space = " ";
        /// <summary>
        /// 改行文字列
        /// </summary>
        const string LineFeed = "\n";
        /// <summary>
        /// 表示中方面の背景画像の透過度
        /// </summary>
        const double DirectionBaseOpacity = 0.3;
        /// <summary>
        /// 左方面名
        /// </summary>
        string leftName;
        /// <summary>
        /// 斜め（高速）左方面名
        /// </summary>
        string diagonalLeftName;
        /// <summary>
        /// 上方面名
        /// </summary>
        string topName;
        /// <summary>
        /// 斜め（高速）右方面名
        /// </summary>
        string diagonalRightName;
        /// <summary>
        /// 右方面名
        /// </summary>
        string rightName;
        /// <summary>
        /// 道路標識の背景色区分
        /// </summary>
        MFXDirectionSignBoardType boardType;
        /// <summary>
        /// 現在表示中の方面
        /// </summary>
        MFXDirectionType directionType;
        /// <summary>
        /// 左方面名
        /// </summary>
        public string LeftName
        {
            get { return leftName; }
            set { SetProperty(ref leftName, value); }
        }

        /// <summary>
        /// 斜め（高速）左方面名
        /// </summary>
        public string DiagonalLeftName
        {
            get { return diagonalLeftName; }
            set { SetProperty(ref diagonalLeftName, value); }
        }

        /// <summary>
        /// 上方面名
        /// </summary>
        public string TopName
        {
            get { return topName; }
            set { SetProperty(ref topName, value); }
        }

        /// <summary>
        /// 斜め（高速）右方面名
        /// </summary>
        public string DiagonalRightName
        {
            get { return diagonalRightName; }
            set { SetProperty(ref diagonalRightName, value); }
        }

        /// <summary>
        /// 右方面名
        /// </summary>
        public string RightName
        {
            get { return rightName; }
            set { SetProperty(ref rightName, value); }
        }

        /// <summary>
        /// 道路標識の背景色区分
        /// </summary>
        public MFXDirectionSignBoardType BoardType
        {
            get { return boardType; }
            set { SetProperty(ref boardType, value); }
        }

        /// <summary>
        /// 表示中方面の背景画像の透過度
        /// </summary>
        public double DirectionBaseImageOpacity
        {
            // Read-only and always returns the 0.3 constant, so the opacity can only change by
            // editing DirectionBaseOpacity.
            get { return DirectionBaseOpacity; }
        }

        /// <summary>
        /// 現在表示中の方面
        /// </summary>
        public MFXDirectionType DirectionType
        {
            get { return directionType; }
            set { SetProperty(ref directionType, value); }
        }
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public MFRouteGuideDetailInfoDirectionSignViewModel()
        {
            // These defaults stay until the first UpdateDirectionSign call with a non-null model,
            // and the strings start empty rather than null.
            LeftName = String.Empty;
            DiagonalLeftName = String.Empty;
            TopName = String.Empty;
            DiagonalRightName = String.Empty;
            RightName = String.Empty;
            BoardType = MFXDirectionSignBoardType.None;
            DirectionType = MFXDirectionType.Straight;
        }

        /// <summary>
        /// 道路標識詳細情報を更新する。
        /// </summary>
        /// <param name="directionSignData">道路標識詳細情報</param>
        public void UpdateDirectionSign(MFRouteGuideDetailInfoDirectionSignDataModel directionSignData)
        {
            // A null model is skipped entirely, so the panel keeps showing the previous sign
            // instead of being cleared.
            if (directionSignData != null)
            {
                // 表示用に結合する
                LeftName = MFUtility.ConcatenateStringList(directionSignData.LeftNameList, LineFeed);
                // Each side and diagonal list is passed LineFeed as the join separator, so several
                // names for one direction are placed on separate lines.
                DiagonalLeftName = MFUtility.ConcatenateStringList(directionSignData.DiagonalLeftNameList, LineFeed);
                // Only the top direction is passed Space as its separator, which keeps its names
                // on one line. Changing either constant changes the layout of every direction that
                // uses it.
                TopName = MFUtility.ConcatenateStringList(directionSignData.TopNameList, Space);
                DiagonalRightName = MFUtility.ConcatenateStringList(directionSignData.DiagonalRightNameList, LineFeed);
                RightName = MFUtility.ConcatenateStringList(directionSignData.RightNameList, LineFeed);
                // The board type and direction are copied unchanged after the names in the same
                // call, so all seven values reflect the same model once the method returns.
                BoardType = directionSignData.BoardType;
                DirectionType = directionSignData.DirectionType;
            }
        }
    }
}
