/*
 * Picks the base-shape picture for a direction sign board from an MFXDirectionSignBoardType value.
 * The constructor loads all ten pictures once into readonly fields, and Convert only returns one
 * of those same instances, so every call with the same shape gives back the same ImageSource
 * object. Shape values with no case give null, while a null or wrong-typed value throws. The
 * conversion is one-way.
 */
using System;
using System.Globalization;
using LibMapFanSdk;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;

namespace MapFan.Converters.RouteGuide
{
    /// <summary>
    /// 矢印モデルのベース形状の画像のコンバータークラス
    /// </summary>
    internal class MFRouteGuideDirectionSignBaseImageConverter : IValueConverter
    {
        #region Field(Private)

        // ベース形状
        /// <summary>交差点</summary>
        private readonly ImageSource crossImage;

        /// <summary>跨ぎ交差点</summary>
        private readonly ImageSource crossOverImage;

        /// <summary>アンダー交差点</summary>
        private readonly ImageSource crossUnderImage;

        /// <summary>直進・左斜進路あり</summary>
        private readonly ImageSource straightAndDiagonalLeftImage;

        /// <summary>直進・右斜進路あり</summary>
        private readonly ImageSource straightAndDiagonalRighImage;

        /// <summary>直進・左進路あり</summary>
        private readonly ImageSource straightAndLeftImage;

        /// <summary>直進・右進路あり</summary>
        private readonly ImageSource straightAndRightImage;

        /// <summary>T字型分岐</summary>
        private readonly ImageSource tBranchImage;

        /// <summary>Y型分岐・直進あり</summary>
        private readonly ImageSource yAndStraightImage;

        /// <summary>Y型分岐</summary>
        private readonly ImageSource yBranchImage;
        #endregion

        #region Constructor
        /// <summary>
        /// 矢印画像の取得
        /// </summary>
        public MFRouteGuideDirectionSignBaseImageConverter()
        {
            // アロー画像（ベース形状）
            crossImage = MFUtility.Image(Images.RouteGuideDirectionSignBaseCross);
            // Each field is set exactly once here, because readonly fields can only be assigned in
            // a constructor. The pictures for all shapes are built whether or not a shape ever
            // appears.
            crossOverImage = MFUtility.Image(Images.RouteGuideDirectionSignBaseCrossOver);
            crossUnderImage = MFUtility.Image(Images.RouteGuideDirectionSignBaseCrossUnder);
            straightAndDiagonalLeftImage = MFUtility.Image(Images.RouteGuideDirectionSignBaseStraightAndDiagonalLeft);
            straightAndDiagonalRighImage = MFUtility.Image(Images.RouteGuideDirectionSignBaseStraightAndDiagonalRight);
            straightAndLeftImage = MFUtility.Image(Images.RouteGuideDirectionSignBaseStraightAndLeft);
            straightAndRightImage = MFUtility.Image(Images.RouteGuideDirectionSignBaseStraightAndRight);
            tBranchImage = MFUtility.Image(Images.RouteGuideDirectionSignBaseTBranch);
            yAndStraightImage = MFUtility.Image(Images.RouteGuideDirectionSignBaseYAndStraight);
            // There are ten ImageSource objects per converter instance, one per case in Convert.
            // When a shape is added, this list and the switch must be kept in step.
            yBranchImage = MFUtility.Image(Images.RouteGuideDirectionSignBaseYBranch);
        }
        #endregion

        #region Method(Public)

        #region From IValueConverter

        /// <summary>
        /// コンバート処理
        /// </summary>
        /// <param name="value">ソース (矢印モデルのベース形状)</param>
        /// <param name="targetType">ターゲットデータの型</param>
        /// <param name="parameter">コンバータ引数</param>
        /// <param name="culture">ターゲットの精度情報／カルチャ情報</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Bindings pass the value as object. Null or any type other than
            // MFXDirectionSignBoardType fails here and throws ArgumentException instead of
            // reaching the cast below.
            if (!(value is MFXDirectionSignBoardType))
            {
                throw new ArgumentException();
            }

            // ベース形状の判定
            switch ((MFXDirectionSignBoardType)value)
            {
                    // 交差点
                case MFXDirectionSignBoardType.Cross:
                    // Each case hands back the field filled in the constructor, so nothing is
                    // loaded during Convert.
                    return crossImage;

                    // 跨ぎ交差点
                case MFXDirectionSignBoardType.CrossOver:
                    return crossOverImage;

                    // アンダー交差点
                case MFXDirectionSignBoardType.CrossUnder:
                    return crossUnderImage;

                    // 直進・左斜進路あり
                case MFXDirectionSignBoardType.StraightAndDiagonalLeft:
                    return straightAndDiagonalLeftImage;

                    // 直進・右斜進路あり
                case MFXDirectionSignBoardType.StraightAndDiagonalRight:
                    return straightAndDiagonalRighImage;

                    // 直進・左進路あり
                case MFXDirectionSignBoardType.StraightAndLeft:
                    return straightAndLeftImage;

                    // 直進・右進路あり
                case MFXDirectionSignBoardType.StraightAndRight:
                    return straightAndRightImage;

                    // T字型分岐
                case MFXDirectionSignBoardType.TBranch:
                    return tBranchImage;

                    // Y型分岐・直進あり
                case MFXDirectionSignBoardType.YAndStraight:
                    // YAndStraight and YBranch are separate enum values with separate pictures,
                    // and neither falls through to the other.
                    return yAndStraightImage;

                    // Y型分岐
                case MFXDirectionSignBoardType.YBranch:
                    return yBranchImage;

                // Any enum value not listed above, including an undefined number cast to the enum,
                // returns null, which leaves the bound target with no image source instead of
                // throwing.
                default:
                    return null;
            }
        }

        /// <summary>
        /// バックコンバート処理
        /// </summary>
        /// <param name="value">ターゲット</param>
        /// <param name="targetType">ターゲットのデータの型</param>
        /// <param name="parameter">コンバータ引数</param>
        /// <param name="culture">ターゲットの精度情報／カルチャ情報</param>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only source-to-target binding is supported; any attempt to push a value back throws.
            throw new NotSupportedException();
        }
        #endregion
        #endregion
    }
}
