/*
 * Picks a Thickness for the trace image from the map status flags, for one-way binding. Unlike the
 * scale-change and view-change padding converters, it has no portrait or landscape split and does
 * not check ChangeScaleButtonVisible. Three cases give negated left and top with matching positive
 * right and bottom, and every other status gives zero.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using LanvaRex.ViewModels.Map;
using MapFan.Resources;
using MapFan.ViewModels.Map;

namespace LanvaRex.Converters.Map
{
    /// <summary>地図のトレースイメージの領域を設定するコンバータクラスを表します。</summary>
    internal class MFMapTraceImagePaddingConverter : IValueConverter
    {
        /// <summary>
        /// 指定したValue値をターゲットのデータ型に変換します。
        /// </summary>
        /// <returns>
        /// 変換に成功した場合、ターゲットのデータ型に変換された値を返します。変換に失敗した場合はnullを返します。値として有効な変換値が返された場合、バインディングエンジンは<see cref="M:System.Windows.Data.IValueConverter.Convert(System.Object,System.Type,System.Object,System.Globalization.CultureInfo)"/>メソッドを使用します
        ///。それ以外 の場合は、バインディングエンジンは<see cref="P:System.Windows.Data.Binding.FallbackValue"/>メソッドが使用されます
        ///。FallbackValueが設定されていない場合は、プロパティの型に基づいた既定値が返されます。
        /// </returns>
        /// <param name="value">バインディング ソースによって生成された値です。</param><param name="targetType">バインディングの対象プロパティの型です。</param><param name="parameter">使用するコンバーター パラメーターです。</param><param name="culture">コンバーターで使用するカルチャです。</param>
        /// <exception cref="System.ArgumentException">パラメータ 'value'の値がMFMapViewModel.MFMapStatusでは無い場合に発生します。</exception>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or a non-status value throws ArgumentException.
            if (!(value is MFMapViewModel.MFMapStatus))
            {
                throw new System.ArgumentException();
            }

            var status = (MFMapViewModel.MFMapStatus)value;

            // スポット表示ラベルが表示中 かつ ルート検索点設定中じゃない場合
            if (status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoLabel) && status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchPointSettings) == false)
            {
                // Label shown while no route search point is being set. This test comes first, so
                // it applies even during guidance, and SpotInfoVisible is not read for it.
                var leftPadding = System.Convert.ToDouble(Dimensions.Padding08);
                var topPadding = System.Convert.ToDouble(Dimensions.Padding44);
                return new Thickness(leftPadding * -1, topPadding * -1, leftPadding, topPadding);
            }

            // スポット情報が非表示 または ルート検索点設定中の場合
            if (status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoVisible) == false || status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchPointSettings))
            {
                // ルート誘導中
                if (status.HasFlag(MFMapViewModel.MFMapStatus.StartGuide) || status.HasFlag(MFMapViewModel.MFMapStatus.Guiding))
                {
                    // The label case failed, and either spot info is hidden or route search points
                    // are being set. Guidance that has started or is in progress uses
                    // Dimensions.Padding24 vertically.
                    var leftPadding = System.Convert.ToDouble(Dimensions.Padding08);
                    var topPadding = System.Convert.ToDouble(Dimensions.Padding24);
                    return new Thickness(leftPadding * -1, topPadding * -1, leftPadding, topPadding);
                }

                var leftPadding2 = System.Convert.ToDouble(Dimensions.Padding08);
                // Without guidance the vertical value is Dimensions.Padding16. The horizontal
                // value is Dimensions.Padding08 in every non-zero case.
                var topPadding2 = System.Convert.ToDouble(Dimensions.Padding16);
                return new Thickness(leftPadding2 * -1, topPadding2 * -1, leftPadding2, topPadding2);
            }

            // For example, spot info visible with no label and no route search point setting.
            // RouteSearchResult plays no part in this converter.
            return new Thickness(0, 0, 0, 0);
        }

        /// <summary>
        /// ターゲットのデータ型をバインディング ソースに変換します。
        /// </summary>
        /// <returns>
        /// 変換したターゲットのデータをバインディング ソース オブジェクトで返します。
        /// </returns>
        /// <param name="value">バインディング ターゲットによって生成された値です。</param><param name="targetType">変換のターゲット型です。</param><param name="parameter">使用するコンバーター パラメーターです。</param><param name="culture">コンバーターで使おうとしているカルチャです。</param>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Writing back through this converter throws, so use one-way bindings only.
            throw new NotImplementedException();
        }
    }
}
