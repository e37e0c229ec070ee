/*
 * Works out the Thickness of the map's centre pointer image from the map status flags. Three cases
 * are checked in order: portrait guidance without spot info, then landscape guidance without spot
 * info, then everything else. Each case picks one dimension resource, and ConvertBack is
 * unsupported.
 */
using System;
using System.Globalization;
using MapFan.Resources;
using MapFan.ViewModels.Map;
using Xamarin.Forms;

namespace MapFan.Converters.Map
{
    /// <summary>
    /// 地図表示:地図中心ポインタのPADDINGの値を算出
    /// </summary>
    internal class MFMapMakePinImagePaddingConverter : IValueConverter
    {
        #region From IValueConverter
        /// <summary>
        /// コンバート処理
        /// </summary>
        /// <param name="value">ソース (地図の表示状態)</param>
        /// <param name="targetType">ターゲットデータの型</param>
        /// <param name="parameter">コンバータ引数</param>
        /// <param name="culture">ターゲットの精度情報／カルチャ情報</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is MFMapViewModel.MFMapStatus))
            {
                // Null or a non-status value throws, so the binding source must be an
                // MFMapViewModel.MFMapStatus.
                throw new ArgumentException();
            }

            var status = (MFMapViewModel.MFMapStatus)value;

            double tabletPadding;

            // 縦、スポット情報表示していない時かつ、ルート案内中もしくは経路案内開始画面表示中
            if (status.HasFlag(MFMapViewModel.MFMapStatus.Portrait)
                && !status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoVisible)
                && (status.HasFlag(MFMapViewModel.MFMapStatus.StartGuide) || status.HasFlag(MFMapViewModel.MFMapStatus.Guiding)))
            {
                // System.Convert has to be written in full because, inside this class, the bare
                // name Convert refers to this method. The resource value must be convertible to
                // double.
                tabletPadding = System.Convert.ToDouble(Dimensions.Padding56);
                // Top gets the padding and bottom gets its negative, so the two sum to zero. With
                // the resource read as some value p, the result is (0, p, 0, -p).
                return new Thickness(0, tabletPadding, 0, tabletPadding * -1);
            }

            // 横、スポット情報表示していない時かつ、ルート案内中もしくは経路案内開始画面表示中
            if (!status.HasFlag(MFMapViewModel.MFMapStatus.Portrait)
                && !status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoVisible)
                && (status.HasFlag(MFMapViewModel.MFMapStatus.StartGuide) || status.HasFlag(MFMapViewModel.MFMapStatus.Guiding)))
            {
                tabletPadding = System.Convert.ToDouble(Dimensions.Padding52);
                return new Thickness(0, tabletPadding, 0, tabletPadding * -1);
            }

            // Reached in either orientation when SpotInfoVisible is set or when neither StartGuide
            // nor Guiding is set. For example, Portrait|Guiding|SpotInfoVisible lands here and
            // gets Padding60.
            tabletPadding = System.Convert.ToDouble(Dimensions.Padding60);
            return new Thickness(0, tabletPadding, 0, tabletPadding * -1);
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
            throw new NotSupportedException();
        }
        #endregion
    }
}
