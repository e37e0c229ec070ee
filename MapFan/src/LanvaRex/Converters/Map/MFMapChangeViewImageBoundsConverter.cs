/*
 * Maps MFMapStatus flags to the Rectangle used to place the background image of the scale-change
 * button. Width and height always come from the Dimensions resources, and only the x and y values
 * change between (0,0) and (1,1). In landscape both branches return (0,0), so the flags there do
 * not change the result.
 */
using System;
using System.Globalization;
using LanvaRex.ViewModels.Map;
using Xamarin.Forms;
using MapFan.Resources;
using MapFan.ViewModels.Map;

namespace LanvaRex.Converters.Map
{
    /// <summary>
    /// 地図のスケール変更ボタンの表示イメージ背景の表示範囲を決めるコンバーター
    /// </summary>
    internal class MFMapChangeViewImageBoundsConverter : IValueConverter
    {
        /// <summary>
        /// ハードからソフトに設定変換を行う
        /// </summary>
        /// <param name="value">LanvaRex.ViewModels.Map.MFMapViewModel.MFMapStatus</param>
        /// <param name="targetType">ターゲットタイプ(Xamarin.Forms.Rectangle)</param>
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

            // The name is written as System.Convert because this class's own Convert method would
            // otherwise be found first. The resource values are turned into doubles here.
            double width = System.Convert.ToDouble(Dimensions.MapChangeViewImageWidth);
            double height = System.Convert.ToDouble(Dimensions.MapChangeViewImageHeight);

            // In portrait the checks run in order and the first match wins. SpotInfoLabel or
            // RouteSearchResult gives (1,1) even if SpotInfoVisible or a guidance flag is also
            // set. Example: Portrait|SpotInfoVisible gives (0,0), and
            // Portrait|SpotInfoVisible|SpotInfoLabel gives (1,1). A guidance flag gives (0,0) only
            // when no panel flag matched first. Otherwise the result is (1,1).
            if (status.HasFlag(MFMapViewModel.MFMapStatus.Portrait))
            {
                // ポートレート
                if (status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoLabel) ||
                    status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchResult))
                {
                    // スポット詳細パネル非表示(ラベル表示状態)
                    // ルート検索結果一覧表示している
                    return new Rectangle(1, 1, width, height);
                }
                else if (status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoVisible))
                {
                    // スポット詳細パネル表示
                    return new Rectangle(0, 0, width, height);
                }
                else if (status.HasFlag(MFMapViewModel.MFMapStatus.StartGuide) ||
                        status.HasFlag(MFMapViewModel.MFMapStatus.Guiding))
                {
                    // ルート案内中
                    return new Rectangle(0, 0, width, height);
                }
                else
                {
                    // スポット詳細パネル非表示
                    return new Rectangle(1, 1, width, height);
                }
            }
            else
            {
                // ランドスケープ
                if (!status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoVisible) &&
                    !status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchResult))
                {
                    // スポット詳細パネル非表示
                    // ルート検索結果一覧表示していない
                    return new Rectangle(0, 0, width, height);
                }
                else
                {
                    // スポット詳細パネル表示
                    return new Rectangle(0, 0, width, height);
                }
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
