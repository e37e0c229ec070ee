/*
 * Maps an MFXDirectionType arrow direction to its picture for the direction sign. The constructor
 * loads nine pictures once into readonly fields, and Convert returns one of them by reference
 * through a switch, or null for a direction with no case. Null or a value of another type throws
 * ArgumentException, and ConvertBack is not supported.
 */
using System;
using System.Globalization;
using LibMapFanSdk;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;
using LibLanvaRexSdk;

namespace MapFan.Converters.RouteGuide
{
    /// <summary>
    /// 矢印モデルの向きのコンバータークラス
    /// </summary>
    internal class MFRouteGuideDirectionSignDirectionImageConverter : IValueConverter
    {
        #region Field(Private)

        // 向き
        /// <summary>斜め左進行</summary>
        private readonly ImageSource diagonalLeftImage;

        /// <summary>斜め右進行</summary>
        private readonly ImageSource diagonalRightImage;

        /// <summary>左進行</summary>
        private readonly ImageSource leftImage;

        /// <summary>左進行跨ぎ</summary>
        private readonly ImageSource leftOverImage;

        /// <summary>右進行</summary>
        private readonly ImageSource righImage;

        /// <summary>右進行跨ぎ</summary>
        private readonly ImageSource rightOverImage;

        /// <summary>右進行アンダー</summary>
        private readonly ImageSource rightUnderImage;

        /// <summary>直進</summary>
        private readonly ImageSource straightImage;

        /// <summary>直進アンダー</summary>
        private readonly ImageSource straightUnderImage;
        #endregion

        #region Constructor
        /// <summary>
        /// 矢印画像
        /// </summary>
        public MFRouteGuideDirectionSignDirectionImageConverter()
        {
            // アロー画像（方向）
            diagonalLeftImage = MFUtility.Image(Images.RouteGuideDirectionSignDirectionDiagonalLeft);
            // Every field is assigned here, once per converter instance. A field left unassigned
            // would stay null, and Convert would return null for its case.
            diagonalRightImage = MFUtility.Image(Images.RouteGuideDirectionSignDirectionDiagonalRight);
            leftImage = MFUtility.Image(Images.RouteGuideDirectionSignDirectionLeft);
            leftOverImage = MFUtility.Image(Images.RouteGuideDirectionSignDirectionLeftOver);
            righImage = MFUtility.Image(Images.RouteGuideDirectionSignDirectionRight);
            rightOverImage = MFUtility.Image(Images.RouteGuideDirectionSignDirectionRightOver);
            rightUnderImage = MFUtility.Image(Images.RouteGuideDirectionSignDirectionRightUnder);
            straightImage = MFUtility.Image(Images.RouteGuideDirectionSignDirectionStraight);
            // The nine loads match the nine cases in Convert one for one.
            straightUnderImage = MFUtility.Image(Images.RouteGuideDirectionSignDirectionStraightUnder);
        }
        #endregion

        #region Method(Public)

        #region From IValueConverter

        /// <summary>
        /// コンバート処理
        /// </summary>
        /// <param name="value">ソース (矢印モデルの向き)</param>
        /// <param name="targetType">ターゲットデータの型</param>
        /// <param name="parameter">コンバータ引数</param>
        /// <param name="culture">ターゲットの精度情報／カルチャ情報</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Without this check, the cast below would throw NullReferenceException for null or
            // InvalidCastException for another type, rather than ArgumentException.
            if (!(value is MFXDirectionType))
            {
                throw new ArgumentException();
            }

            // 向きの判定
            switch ((MFXDirectionType)value)
            {
                    // 斜め左進行
                case MFXDirectionType.DiagonalLeft:
                    // The direction is chosen from its own enum, independently of the base-shape
                    // converter in this document.
                    return diagonalLeftImage;

                    // 斜め右進行
                case MFXDirectionType.DiagonalRight:
                    return diagonalRightImage;

                    // 左進行
                case MFXDirectionType.Left:
                    return leftImage;

                    // 左進行跨ぎ
                case MFXDirectionType.LeftOver:
                    return leftOverImage;

                    // 右進行
                case MFXDirectionType.Right:
                    return righImage;

                    // 右進行跨ぎ
                case MFXDirectionType.RightOver:
                    return rightOverImage;

                    // 右進行アンダー
                case MFXDirectionType.RightUnder:
                    // The Over and Under variants each have their own picture rather than sharing
                    // the plain direction's.
                    return rightUnderImage;

                    // 直進
                case MFXDirectionType.Straight:
                    // Straight and StraightUnder are separate cases, so a StraightUnder value
                    // never shows the plain straight picture.
                    return straightImage;

                    // 直進アンダー
                case MFXDirectionType.StraightUnder:
                    return straightUnderImage;

                // Direction values without a case return null, which leaves the bound target with
                // no image.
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
            // One-way only: any write-back from the target throws.
            throw new NotSupportedException();
        }
        #endregion
        #endregion
    }
}
