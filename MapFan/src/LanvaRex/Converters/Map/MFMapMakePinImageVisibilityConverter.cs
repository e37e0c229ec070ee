/*
 * Decides from the map status flags whether the make-pin image is shown, for one-way binding.
 * Convert is an ordered chain of early returns. Each rule either hides or shows the image, and
 * later rules see only the statuses that earlier rules let through, so moving a check changes the
 * outcome for some flag combinations.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using LanvaRex.ViewModels.Map;
using MapFan.ViewModels.Map;

namespace LanvaRex.Converters.Map
{
    /// <summary>ピン作成イメージの表示・非表示を取得するコンバータクラスを表します。</summary>
    internal class MFMapMakePinImageVisibilityConverter : IValueConverter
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
            // Null or any value that is not the status enum throws ArgumentException.
            if (!(value is MFMapViewModel.MFMapStatus))
            {
                throw new System.ArgumentException();
            }

            var status = (MFMapViewModel.MFMapStatus)value;

            // ルート誘導目的地到着表示中の場合
            if (status.HasFlag(MFMapViewModel.MFMapStatus.RouteGuideReachDest))
            {
                // The destination-reached display takes priority over every other flag, including
                // WaitReturnRoute further down.
                return false;
            }

            // ルート検索点設定中 または ルート検索結果表示中の場合
            if (status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchPointSettings)
                    || status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchResult))
            {
                // Either route search flag hides the image on its own, before any guidance flag is
                // read.
                return false;
            }

            // ルート誘導開始か誘導中 かつ 検索結果一覧表示中の場合
            if ((status.HasFlag(MFMapViewModel.MFMapStatus.StartGuide) || status.HasFlag(MFMapViewModel.MFMapStatus.Guiding))
                && status.HasFlag(MFMapViewModel.MFMapStatus.IsShowSearchResultList))
            {
                // Guidance that has started or is in progress, together with the search result
                // list, hides the image even when spot info is hidden.
                return false;
            }

            // 誘導中 かつ トレース中の場合
            if (status.HasFlag(MFMapViewModel.MFMapStatus.Guiding) && status.HasFlag(MFMapViewModel.MFMapStatus.Trace))
            {
                // ルート復帰待ちの場合
                if (status.HasFlag(MFMapViewModel.MFMapStatus.WaitReturnRoute))
                {
                    // Guidance while tracing shows the image only when waiting to return to the
                    // route. For example, Guiding | Trace | WaitReturnRoute gives true and Guiding
                    // | Trace gives false, whatever SpotInfoVisible is.
                    return true;
                }

                return false;
            }

            // ルート誘導開始 かつ スポット情報非表示 かつ 検索結果一覧非表示の場合
            if (status.HasFlag(MFMapViewModel.MFMapStatus.StartGuide)
                && status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoVisible) == false
                && status.HasFlag(MFMapViewModel.MFMapStatus.IsShowSearchResultList) == false)
            {
                // StartGuide with both spot info and the result list hidden shows the image.
                return true;
            }

            // スポット情報非表示の場合
            if (status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoVisible) == false)
            {
                // Any status that gets this far with spot info hidden shows the image.
                return true;
            }

            // Spot info is shown and no earlier rule applied, so the image stays hidden.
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
            // ConvertBack throws, so this converter must only be used for source-to-target
            // bindings.
            throw new NotImplementedException();
        }
    }
}
