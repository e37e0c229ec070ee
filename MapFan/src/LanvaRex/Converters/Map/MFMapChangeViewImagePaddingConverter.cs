/*
 * Computes a Thickness for the map view change button area from the map status flags, for one-way
 * binding. It first works out convertValue, a height that is taken off some portrait offsets when
 * the scale-change button is hidden. It then walks portrait and landscape branches shaped like
 * those of the scale-change padding converter. Unlike that converter, several branches return
 * positive left and top with negated right and bottom, and landscape guidance uses
 * Dimensions.Padding00 for the horizontal value. A status that matches no branch gets an all-zero
 * Thickness.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using LanvaRex.ViewModels.Map;
using MapFan.Resources;
using MapFan.ViewModels.Map;

namespace LanvaRex.Converters.Map
{
    /// <summary>地図変更ボタンエリアの領域を設定するコンバータクラスを表します。</summary>
    internal class MFMapChangeViewImagePaddingConverter : IValueConverter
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
            // Null or a non-status value throws ArgumentException before any flag is read.
            if (!(value is MFMapViewModel.MFMapStatus))
            {
                throw new System.ArgumentException();
            }

            var status = (MFMapViewModel.MFMapStatus)value;
            // Stays 0.0 while the scale-change button is visible, so the portrait offsets below
            // are then used without reduction.
            var convertValue = 0.0;

            // スケール変更ボタンが非表示の場合
            if (status.HasFlag(MFMapViewModel.MFMapStatus.ChangeScaleButtonVisible) == false)
            {
                // スケール変更ボタンの高さ
                var vicsViewHeight = System.Convert.ToDouble(Dimensions.MapChangeScaleViewHeight);

                // スケール変更ボタンのMarginの値
                var vicsViewMargin = System.Convert.ToDouble(Dimensions.Padding08);

                // This is the height of the scale-change view plus its margin. For example, with a
                // height of 50 and a margin of 10, convertValue is 60, and the portrait offset
                // below becomes Dimensions.Padding244 minus 60.
                convertValue = vicsViewHeight + vicsViewMargin;
            }

            // 縦画面の場合
            if (status.HasFlag(MFMapViewModel.MFMapStatus.Portrait))
            {
                // ルート検索結果･スポット表示アンドラベル表示中
                if ((status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoLabel)
                        && status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchPointSettings) == false)
                    || status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchResult))
                {
                    // Portrait label or route result case. Only this branch and the non-guidance
                    // branch below subtract convertValue. If convertValue were larger than the
                    // resource value, topPadding would go negative and the signs of the result
                    // would swap.
                    var leftPadding = System.Convert.ToDouble(Dimensions.Padding08);
                    var topPadding = System.Convert.ToDouble(Dimensions.Padding244) - convertValue;
                    return new Thickness(leftPadding * -1, topPadding * -1, leftPadding, topPadding);
                }

                // スポット情報が非表示 または ルート検索点設定中
                if (status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoVisible) == false
                        || status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchPointSettings))
                {
                    // ルート誘導中
                    if (status.HasFlag(MFMapViewModel.MFMapStatus.StartGuide) || status.HasFlag(MFMapViewModel.MFMapStatus.Guiding))
                    {
                        // Portrait guidance ignores convertValue and reverses the sign pattern:
                        // left and top are positive, right and bottom are negated.
                        var leftPadding = System.Convert.ToDouble(Dimensions.Padding08);
                        var topPadding = System.Convert.ToDouble(Dimensions.Padding140);
                        return new Thickness(leftPadding, topPadding, leftPadding * -1, topPadding * -1);
                    }

                    // ルート誘導中ではない場合
                    var leftPadding2 = System.Convert.ToDouble(Dimensions.Padding08);
                    // Without guidance the offset is Dimensions.Padding216 minus convertValue, and
                    // left and top are negated again.
                    var topPadding2 = System.Convert.ToDouble(Dimensions.Padding216) - convertValue;
                    return new Thickness(leftPadding2 * -1, topPadding2 * -1, leftPadding2, topPadding2);
                }
            }
            else if (status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoVisible) == false
                     && status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchResult) == false)
            {
                // 誘導中の場合
                if (status.HasFlag(MFMapViewModel.MFMapStatus.StartGuide) || status.HasFlag(MFMapViewModel.MFMapStatus.Guiding))
                {
                    // Landscape with spot info hidden and no route search result. Guidance uses
                    // Dimensions.Padding00 horizontally and Dimensions.Padding84 vertically, with
                    // left and top positive. convertValue is never used in landscape.
                    var leftPadding = System.Convert.ToDouble(Dimensions.Padding00);
                    var topPadding = System.Convert.ToDouble(Dimensions.Padding84);
                    return new Thickness(leftPadding, topPadding, leftPadding * -1, topPadding * -1);
                }

                // 誘導中でない場合
                var leftPadding2 = System.Convert.ToDouble(Dimensions.Padding08);
                // Landscape without guidance uses Dimensions.Padding08 and Dimensions.Padding136,
                // with the same sign pattern as the guidance case.
                var topPadding2 = System.Convert.ToDouble(Dimensions.Padding136);
                return new Thickness(leftPadding2, topPadding2, leftPadding2 * -1, topPadding2 * -1);
            }

            // Reached in portrait when spot info is visible and neither route search flag is set
            // with a label mismatch, and in landscape whenever spot info or a route search result
            // is shown.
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
            // Writing back to the source through this converter throws, so bindings must be
            // one-way.
            throw new NotImplementedException();
        }
    }
}
