/*
 * Turns the map's combined status flags into a bool for a binding. The result is true only while a
 * spot info label or the medium spot panel is showing and no route-search step rules it out. The
 * conversion is one-way: ConvertBack refuses every call.
 */
using System;
using System.Globalization;
using MapFan.ViewModels.Map;
using Xamarin.Forms;

namespace MapFan.Converters.Map
{
    /// <summary>
    /// 地図表示:地図の透明ラベルの表示／非表示設定のコンバータークラス
    /// </summary>
    internal class MFMapCommonTransparentLabelVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// コンバート処理
        /// </summary>
        /// <param name="value">ソース (地図の表示状態)</param>
        /// <param name="targetType">ターゲットデータの型</param>
        /// <param name="parameter">コンバータ引数</param>
        /// <param name="culture">ターゲットの精度情報／カルチャ情報</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // 型判定
            if (!(value is MFMapViewModel.MFMapStatus))
            {
                // Null, or any value that is not the status enum, stops the binding here, so the
                // bound property must hold an MFMapViewModel.MFMapStatus.
                throw new ArgumentException();
            }

            var status = (MFMapViewModel.MFMapStatus)value;

            // スポット情報(ラベル)表示中 または スポット情報(中)表示中の時
            if ((status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoLabel)
                && !status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchPointSettings))
                ||
                (status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoMiddle)
                && !status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchPointSettings)
                && !status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchResult)))
            {
                // The two branches differ. RouteSearchResult blocks only the medium-panel case, so
                // SpotInfoLabel with RouteSearchResult still returns true, while SpotInfoMiddle
                // with RouteSearchResult returns false.
                return true;
            }

            return false;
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
    }
}
