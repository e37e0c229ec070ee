/*
 * Turns the map's combined MFMapStatus flags into a bool that decides whether the scale-change
 * button is shown. A true result needs the ChangeScaleButtonVisible flag. In portrait it is then
 * true when the spot info panel is hidden or shown only as a label. In landscape it is true only
 * when neither the spot info panel nor the route search result is present.
 */
using System;
using System.Globalization;
using LanvaRex.ViewModels.Map;
using Xamarin.Forms;
using MapFan.ViewModels.Map;

namespace LanvaRex.Converters.Map
{
    /// <summary>
    /// 地図のスケール変更ボタンの表示 / 非表示状態を決めるコンバーター
    /// </summary>
    internal class MFMapChangeScaleVisibilityConverter : IValueConverter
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
            // A null value, or any value that is not an MFMapStatus, throws ArgumentException, so
            // the binding source must be this flag enum.
            if (!(value is MFMapViewModel.MFMapStatus))
            {
                throw new ArgumentException();
            }
            var status = (MFMapViewModel.MFMapStatus)value;

            // HasFlag is true only when every bit of the given flag is set. This check gates every
            // true result.
            if (status.HasFlag(MFMapViewModel.MFMapStatus.ChangeScaleButtonVisible))
            {
                // Example: Portrait|ChangeScaleButtonVisible|SpotInfoVisible|SpotInfoLabel gives
                // true, while Portrait|ChangeScaleButtonVisible|SpotInfoVisible alone falls
                // through to false.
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
            }
            // Reached when the button flag is missing, when the panel is fully shown in portrait,
            // or when either the panel or the route search result is present in landscape.
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
