/*
 * Decides whether the lane information area is shown during route guidance, for one-way binding.
 * The result is true only when spot info is hidden and Trace, Guiding and HasLaneInfo are all set.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using LanvaRex.ViewModels.Map;
using MapFan.ViewModels.Map;

namespace LanvaRex.Converters.Map
{
    /// <summary>ルート誘導中に車線情報を表示するエリアの表示・非表示を取得するコンバータクラスを表します。</summary>
    internal class MFRouteGuideLaneInfoViewVisibilityConverter : IValueConverter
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

            // スポット情報表示中　または　トレース中でない場合
            if (status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoVisible)
                    || status.HasFlag(MFMapViewModel.MFMapStatus.Trace) == false)
            {
                // 車線情報は表示しない
                return false;
            }

            // ルート誘導中 かつ 車線情報あり
            if (status.HasFlag(MFMapViewModel.MFMapStatus.Guiding)
                    && status.HasFlag(MFMapViewModel.MFMapStatus.HasLaneInfo))
            {
                // For example, Trace | Guiding | HasLaneInfo without SpotInfoVisible gives true.
                // Adding SpotInfoVisible, or dropping Trace, gives false at the first check.
                return true;
            }

            // Trace is set and spot info is hidden, but guidance or lane info is missing.
            // StartGuide alone does not count as guidance here.
            return false;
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
            // ConvertBack throws, so this converter works only source-to-target.
            throw new NotImplementedException();
        }
    }
}
