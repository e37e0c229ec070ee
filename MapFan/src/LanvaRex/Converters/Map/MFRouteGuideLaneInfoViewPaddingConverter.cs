/*
 * Positions the lane information area during route guidance by returning a Thickness built from
 * the map status flags, for one-way binding. Only Guiding together with HasLaneInfo gives a
 * non-zero result. In that case left is 0, right is Dimensions.Padding16, and top is positive with
 * bottom set to its negation, so the vertical sum is zero.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using LanvaRex.ViewModels.Map;
using MapFan.Resources;
using MapFan.ViewModels.Map;

namespace LanvaRex.Converters.Map
{
    /// <summary>ルート誘導中に車線情報を表示するエリアの左上位置を設定するコンバータクラスを表します。</summary>
    internal class MFRouteGuideLaneInfoViewPaddingConverter : IValueConverter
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
            // Null or a non-status value throws before any flag is read.
            if (!(value is MFMapViewModel.MFMapStatus))
            {
                throw new ArgumentException();
            }

            var status = (MFMapViewModel.MFMapStatus)value;

            // ルート誘導中 かつ 車線情報あり
            if (status.HasFlag(MFMapViewModel.MFMapStatus.Guiding)
                    && status.HasFlag(MFMapViewModel.MFMapStatus.HasLaneInfo))
            {
                // Declared before the orientation branch so that both orientations assign the same
                // pair of locals.
                double topPadding;
                double rightPadding;

                // 縦画面
                if (status.HasFlag(MFMapViewModel.MFMapStatus.Portrait))
                {
                    // Portrait uses Dimensions.Padding08 for top.
                    topPadding = System.Convert.ToDouble(Dimensions.Padding08);
                    rightPadding = System.Convert.ToDouble(Dimensions.Padding16);
                    return new Thickness(0, topPadding, rightPadding, topPadding * -1);
                }

                // Landscape uses Dimensions.Padding04 for top; right is Dimensions.Padding16 in
                // both orientations.
                topPadding = System.Convert.ToDouble(Dimensions.Padding04);
                rightPadding = System.Convert.ToDouble(Dimensions.Padding16);
                return new Thickness(0, topPadding, rightPadding, topPadding * -1);
            }

            // StartGuide alone, or Guiding without HasLaneInfo, gets zero. This converter reads
            // neither SpotInfoVisible nor Trace, although the lane info visibility converter needs
            // both.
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
            // Writing back through this converter throws, so use it for one-way bindings.
            throw new NotImplementedException();
        }
    }
}
