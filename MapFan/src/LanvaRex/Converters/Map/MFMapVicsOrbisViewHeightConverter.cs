/*
 * Returns the height of the VicsOrbis view as a boxed double computed from the map status flags,
 * for one-way binding. The result is either Dimensions.MapVicsOrbisViewHeight alone or that height
 * plus Dimensions.Padding04; no other value can come out.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using LanvaRex.ViewModels.Map;
using MapFan.Resources;
using MapFan.ViewModels.Map;

namespace LanvaRex.Converters.Map
{
    /// <summary>VICSオービス情報表示エリアの高さを設定するコンバータクラスを表します。</summary>
    internal class MFMapVicsOrbisViewHeightConverter : IValueConverter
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
            // Both resources are read on every call. For example, with a height of 40 and an
            // interval of 4, the answer is either 44 or 40.
            var convertValue = System.Convert.ToDouble(Dimensions.MapVicsOrbisViewHeight);
            var keepInterval = System.Convert.ToDouble(Dimensions.Padding04);

            // 縦画面の場合
            if (status.HasFlag(MFMapViewModel.MFMapStatus.Portrait))
            {
                // Portrait always adds the interval, whatever the spot info or guidance flags are.
                return convertValue + keepInterval;
            }

            // スポット情報非表示　かつ　縦画面以外
            if (status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoVisible) == false)
            {
                // ルート開始か誘導中
                if (status.HasFlag(MFMapViewModel.MFMapStatus.StartGuide)
                    || status.HasFlag(MFMapViewModel.MFMapStatus.Guiding))
                {
                    // Landscape adds the interval only when spot info is hidden and guidance has
                    // started or is in progress.
                    return convertValue + keepInterval;
                }
            }

            // Landscape with spot info visible, or with it hidden but no guidance, gets the bare
            // height.
            return convertValue;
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
            // Writing back through this converter throws, so bind it one-way.
            throw new NotImplementedException();
        }
    }
}
