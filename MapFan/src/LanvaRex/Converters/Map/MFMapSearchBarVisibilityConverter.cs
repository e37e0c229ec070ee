/*
 * Turns MFMapStatus flags into a bool for search bar visibility, ignoring orientation. Three
 * checks run in order. Any guidance state hides the bar. Route point settings or a route result
 * hides it. Otherwise the bar shows when the spot panel is hidden or reduced to a label.
 */
using System;
using System.Globalization;
using LanvaRex.ViewModels.Map;
using Xamarin.Forms;
using MapFan.ViewModels.Map;

namespace LanvaRex.Converters.Map
{
    /// <summary>
    /// 地図の検索バーの表示 / 非表示状態を決めるコンバーター
    /// </summary>
    internal class MFMapSearchBarVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// ハードからソフトに設定変換を行う
        /// </summary>
        /// <param name="value">LanvaRex.ViewModels.Map.MFMapViewModel.MFMapStatus</param>
        /// <param name="targetType">ターゲットタイプ(bool)</param>
        /// <param name="parameter">パラメータ(存在する場合のみ引数で受け取る)</param>
        /// <param name="culture">カルチャ情報</param>
        /// <returns>コンバート後の値</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value, or any value that is not an MFMapStatus, throws ArgumentException.
            if (!(value is MFMapViewModel.MFMapStatus))
            {
                throw new ArgumentException();
            }
            var status = (MFMapViewModel.MFMapStatus)value;

            // This runs first, so during StartGuide, Guiding or RouteGuideReachDest the bar stays
            // hidden whatever the spot panel flags say.
            if (status.HasFlag(MFMapViewModel.MFMapStatus.StartGuide) ||
                status.HasFlag(MFMapViewModel.MFMapStatus.Guiding) ||
                status.HasFlag(MFMapViewModel.MFMapStatus.RouteGuideReachDest))
            {
                // ナビ案内中
                return false;
            }

            // Checked before the panel flags. For example, RouteSearchResult with no
            // SpotInfoVisible still gives false.
            if (status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchPointSettings) ||
                status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchResult))
            {
                // ルート検索ポイント設定中
                // ルート検索結果表示中
                return false;
            }

            // Only reached outside guidance and route search. Here an absent SpotInfoVisible flag,
            // or a present SpotInfoLabel flag, shows the bar.
            if (!status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoVisible))
            {
                // スポット詳細パネル非表示
                return true;
            }
            else if (status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoLabel))
            {
                // スポット詳細パネル非表示(ラベル表示状態)
                return true;
            }
            // SpotInfoVisible is set without SpotInfoLabel, so the panel is fully shown.
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
