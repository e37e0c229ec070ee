/*
 * Turns an MFGuidePointType for the next guidance point into its icon. The constructor loads
 * eighteen pictures into readonly fields, and Convert then picks one through a switch. Via1 to
 * Via5, Goal, Sa, Pa and Toll each have their own picture, and the numbered directions share eight
 * direction pictures. Unknown and unlisted types get the other picture, so a valid enum value
 * never yields null, while null or a wrong type throws. The switch matches
 * MFRouteGuidePointInfoImageConverter case for case but draws on the RouteGuideNext resources.
 */
using System;
using System.Globalization;
using MapFan.Models.RouteGuide;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;

namespace MapFan.Converters.RouteGuide
{
    /// <summary>
    /// 経路案内:ネクスト地点の種別の画像のコンバータークラス
    /// </summary>
    internal class MFRouteGuideNextImageConverter : IValueConverter
    {
        #region Field(Private)

        // ガイド画像／通過地点
        /// <summary>通過地点か？(経由地1)</summary>
        private readonly ImageSource via1Image;

        /// <summary>通過地点か？(経由地2)</summary>
        private readonly ImageSource via2Image;

        /// <summary>通過地点か？(経由地3)</summary>
        private readonly ImageSource via3Image;

        /// <summary>通過地点か？(経由地4)</summary>
        private readonly ImageSource via4Image;

        /// <summary>通過地点か？(経由地5)</summary>
        private readonly ImageSource via5Image;

        /// <summary>目的地画像</summary>
        private readonly ImageSource goalImage;

        /// <summary>SA画像か？</summary>
        private readonly ImageSource saImage;

        /// <summary>PA通過地点画像か？</summary>
        private readonly ImageSource paImage;

        /// <summary>料金所通過地点か？</summary>
        private readonly ImageSource tollImage;

        // その他画像
        /// <summary>その他の地点案内の画像</summary>
        private readonly ImageSource otherImage;

        /// <summary>方向0画像</summary>
        private readonly ImageSource direction000Image;

        /// <summary>方向45画像</summary>
        private readonly ImageSource direction045Image;

        /// <summary>方向90画像</summary>
        private readonly ImageSource direction090Image;

        /// <summary>方向135画像</summary>
        private readonly ImageSource direction135Image;

        /// <summary>方向180画像</summary>
        private readonly ImageSource direction180Image;

        /// <summary>方向225画像</summary>
        private readonly ImageSource direction225Image;

        /// <summary>方向270画像</summary>
        private readonly ImageSource direction270Image;

        /// <summary>方向315画像</summary>
        private readonly ImageSource direction315Image;
        #endregion

        #region Constructor
        /// <summary>
        /// ネクスト地点情報の画像の取得
        /// </summary>
        public MFRouteGuideNextImageConverter()
        {
            // ガイド画像／通過地点画像
            via1Image = MFUtility.Image(Images.RouteGuideNextVia1);
            // All eighteen fields are filled in this constructor, which is the only place readonly
            // fields can be assigned.
            via2Image = MFUtility.Image(Images.RouteGuideNextVia2);
            via3Image = MFUtility.Image(Images.RouteGuideNextVia3);
            via4Image = MFUtility.Image(Images.RouteGuideNextVia4);
            via5Image = MFUtility.Image(Images.RouteGuideNextVia5);
            goalImage = MFUtility.Image(Images.RouteGuideNextGoal);
            saImage = MFUtility.Image(Images.RouteGuideNextSA);
            paImage = MFUtility.Image(Images.RouteGuideNextPA);
            tollImage = MFUtility.Image(Images.RouteGuideNextToll);
            // otherImage serves Unknown and every type with no case in Convert.
            otherImage = MFUtility.Image(Images.RouteGuideNextOther);

            // その他画像
            direction000Image = MFUtility.Image(Images.RouteGuideNextDirection000);
            // Eight direction pictures cover twelve numbered directions plus Follow; Convert does
            // the grouping.
            direction045Image = MFUtility.Image(Images.RouteGuideNextDirection045);
            direction090Image = MFUtility.Image(Images.RouteGuideNextDirection090);
            direction135Image = MFUtility.Image(Images.RouteGuideNextDirection135);
            direction180Image = MFUtility.Image(Images.RouteGuideNextDirection180);
            direction225Image = MFUtility.Image(Images.RouteGuideNextDirection225);
            direction270Image = MFUtility.Image(Images.RouteGuideNextDirection270);
            direction315Image = MFUtility.Image(Images.RouteGuideNextDirection315);
        }
        #endregion

        #region Method(Public)

        #region From IValueConverter

        /// <summary>
        /// コンバート処理
        /// </summary>
        /// <param name="value">ソース (ネクスト地点の種別)</param>
        /// <param name="targetType">ターゲットデータの型</param>
        /// <param name="parameter">コンバータ引数</param>
        /// <param name="culture">ターゲットの精度情報／カルチャ情報</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null, or a value that is not an MFGuidePointType, throws ArgumentException here.
            // Only a valid enum value goes on to the switch.
            if (!(value is MFGuidePointType))
            {
                throw new ArgumentException();
            }

            // 地点種別の判定
            switch ((MFGuidePointType)value)
            {
                    // 経由地1の画像
                case MFGuidePointType.Via1:
                    // Via1 to Via5 each return their own numbered picture, using the instance
                    // loaded in the constructor.
                    return via1Image;

                    // 経由地2の画像
                case MFGuidePointType.Via2:
                    return via2Image;

                    // 経由地3の画像
                case MFGuidePointType.Via3:
                    return via3Image;

                    // 経由地4の画像
                case MFGuidePointType.Via4:
                    return via4Image;

                    // 経由地5の画像
                case MFGuidePointType.Via5:
                    return via5Image;

                    // 目的地の画像
                case MFGuidePointType.Goal:
                    return goalImage;

                    // SAの画像
                case MFGuidePointType.Sa:
                    // Sa, Pa and Toll each have one picture, and no other point type shares them.
                    return saImage;

                    // PAの画像
                case MFGuidePointType.Pa:
                    return paImage;

                    // 料金所の画像
                case MFGuidePointType.Toll:
                    return tollImage;

                    // 方向0の画像
                case MFGuidePointType.Direction12:
                // Follow shares the Direction12 picture, so a Follow point and a Direction12 point
                // look the same.
                case MFGuidePointType.Follow:
                    return direction000Image;

                    // 方向45の画像
                case MFGuidePointType.Direction1:
                // Stacked case labels fall through to one return. The twelve directions fold onto
                // eight pictures: 12 to 000, 1 and 2 to 045, 3 to 090, 4 and 5 to 135, 6 to 180, 7
                // and 8 to 225, 9 to 270, and 10 and 11 to 315.
                case MFGuidePointType.Direction2:
                    return direction045Image;

                    // 方向90画像
                case MFGuidePointType.Direction3:
                    return direction090Image;

                    // 方向135画像
                case MFGuidePointType.Direction4:
                // For example, Direction5 matches this label group and returns direction135Image,
                // the same picture as Direction4.
                case MFGuidePointType.Direction5:
                    return direction135Image;

                    // 方向180画像
                case MFGuidePointType.Direction6:
                    return direction180Image;

                    // 方向225画像
                case MFGuidePointType.Direction7:
                case MFGuidePointType.Direction8:
                    return direction225Image;

                    // 方向270画像
                case MFGuidePointType.Direction9:
                    // Direction3, Direction6 and Direction9 are the only numbered directions that
                    // do not share their picture with another value.
                    return direction270Image;

                    // 方向315画像
                case MFGuidePointType.Direction10:
                case MFGuidePointType.Direction11:
                    return direction315Image;

                // Unknown and any value with no case, including an undefined number cast to the
                // enum, both return otherImage. This converter therefore never returns null for a
                // correctly typed input.
                case MFGuidePointType.Unknown:
                default:
                    return otherImage;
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
            // Conversion runs only from source to target; write-back throws.
            throw new NotSupportedException();
        }
        #endregion
        #endregion
    }
}
