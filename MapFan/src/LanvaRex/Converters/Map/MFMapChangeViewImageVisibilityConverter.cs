/*
 * Turns MFMapStatus flags into a bool for the visibility of the scale-change button's background
 * image. The tests match the scale-button converter, but there is no ChangeScaleButtonVisible
 * gate. Portrait needs the spot panel hidden or shown as a label, and landscape needs both the
 * panel and the route search result absent.
 */
using System;
using System.Globalization;
using LanvaRex.ViewModels.Map;
using Xamarin.Forms;
using MapFan.ViewModels.Map;

namespace LanvaRex.Converters.Map
{
    /// <summary>
    /// 地図のスケール変更ボタンの表示イメージ背景の表示/非表示状態を決めるコンバーター
    /// </summary>
    internal class MFMapChangeViewImageVisibilityConverter : IValueConverter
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

            // Example: Portrait|SpotInfoVisible gives false. Adding SpotInfoLabel gives true.
            // Landscape|RouteSearchResult gives false.
            if (status.HasFlag(MFMapViewModel.MFMapStatus.Portrait))
            {
                // ポートレート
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
            }
            else
            {
                // ランドスケープ
                if (!status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoVisible) &&
                    !status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchResult))
                {
                    // スポット詳細パネル非表示
                    // ルート検索結果ウィンドウ非表示
                    return true;
                }
            }
            // Reached for a fully shown panel in portrait, or for a panel or route result in
            // landscape.
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
