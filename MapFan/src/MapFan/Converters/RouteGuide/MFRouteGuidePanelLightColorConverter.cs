/*
 * Maps an MFBoardColorType to the light colour resource for the guidance panel. Blue gives the
 * General resource, Green the Highway resource and Orange the Near resource. Any other value falls
 * back to the General resource, null or a wrong type throws, and ConvertBack is not supported.
 */
using System;
using System.Globalization;
using MapFan.Models.RouteGuide;
using MapFan.Resources;
using Xamarin.Forms;

namespace MapFan.Converters.RouteGuide
{
    /// <summary>
    /// 経路案内:案内板の配色(薄い色)のコンバータークラス
    /// </summary>
    internal class MFRouteGuidePanelLightColorConverter : IValueConverter
    {
        /// <summary>
        /// コンバート処理
        /// </summary>
        /// <param name="value">ソース (案内板の配色種別)</param>
        /// <param name="targetType">ターゲットデータの型</param>
        /// <param name="parameter">コンバータ引数</param>
        /// <param name="culture">ターゲットの精度情報／カルチャ情報</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is MFBoardColorType))
            {
                // Enum values with no case still get a colour, but a null or non-enum source
                // throws ArgumentException.
                throw new ArgumentException();
            }

            //案内板の配色判定
            switch ((MFBoardColorType)value)
            {
                // 一般
                case MFBoardColorType.Blue:
                    return Colors.RouteGuidePanelGeneralLightFF;

                    // 高速
                case MFBoardColorType.Green:
                    return Colors.RouteGuidePanelHighwayLightFF;

                    // 近い
                case MFBoardColorType.Orange:
                    return Colors.RouteGuidePanelNearLightFF;

                default:
                    // This gives the same result as Blue, so a value with no case shows the
                    // general panel colour rather than nothing.
                    return Colors.RouteGuidePanelGeneralLightFF;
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
            // Write-back from the target is refused.
            throw new NotSupportedException();
        }
    }
}
