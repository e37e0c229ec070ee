/*
 * Decides whether the route guidance progress area is shown, for one-way binding. Unlike the route
 * guidance area and lane info visibility converters, it accepts StartGuide and never reads Trace.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using LanvaRex.ViewModels.Map;
using MapFan.ViewModels.Map;

namespace LanvaRex.Converters.Map
{
    /// <summary>ルート誘導経過情報エリアの表示・非表示を取得するコンバータクラスを表します。</summary>
    internal class MFRouteGuideProcessViewVisibilityConverter : IValueConverter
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
            // Null or a non-status value throws instead of hiding the area.
            if (!(value is MFMapViewModel.MFMapStatus))
            {
                throw new System.ArgumentException();
            }

            var status = (MFMapViewModel.MFMapStatus)value;
            // Visible spot info hides the area before the guidance flags are read, so it overrides
            // both StartGuide and Guiding.
            if (status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoVisible))
            {
                return false;
            }

            if (status.HasFlag(MFMapViewModel.MFMapStatus.StartGuide)
                    || status.HasFlag(MFMapViewModel.MFMapStatus.Guiding))
            {
                // StartGuide or Guiding with spot info hidden shows the area; for example,
                // StartGuide alone gives true.
                return true;
            }

            // Neither guidance flag is set.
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
            // Writing back through this converter throws, so bind it one-way.
            throw new NotImplementedException();
        }
    }
}
