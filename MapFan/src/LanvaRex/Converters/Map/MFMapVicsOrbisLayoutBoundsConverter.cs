/*
 * Maps MFMapStatus flags to the layout Rectangle of the VICS/ORBIS panel. The width comes from
 * Dimensions and the height is AbsoluteLayout.AutoSize. Only the x value changes, between 0 and 1.
 * Landscape always gives (0,0). In portrait, x becomes 1 when the spot panel is hidden outside
 * guidance, or shown as a label.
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
    /// VICS/ORBISレイアウトの表示範囲を決めるコンバーター
    /// </summary>
    internal class MFMapVicsOrbisLayoutBoundsConverter : IValueConverter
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

            // System.Convert is named in full because this class's own Convert method hides it.
            double width = System.Convert.ToDouble(Dimensions.MapVicsOrbisViewWidth);

            if (status.HasFlag(MFMapViewModel.MFMapStatus.Portrait))
            {
                // ポートレート
                if (!status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoVisible))
                {
                    // スポット詳細パネル非表示
                    if (status.HasFlag(MFMapViewModel.MFMapStatus.StartGuide) ||
                        status.HasFlag(MFMapViewModel.MFMapStatus.Guiding))
                    {
                        // ルート案内中
                        return new Rectangle(0, 0, width, AbsoluteLayout.AutoSize);
                    }
                    // Portrait with the panel hidden and no guidance flag. Example: Portrait alone
                    // gives (1,0), and Portrait|Guiding gives (0,0).
                    return new Rectangle(1, 0, width, AbsoluteLayout.AutoSize);
                }
                else if (status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoLabel))
                {
                    // スポット詳細パネル非表示(ラベル表示状態)
                    return new Rectangle(1, 0, width, AbsoluteLayout.AutoSize);
                }
            }
            else
            {
                //　ランドスケープ
                return new Rectangle(0, 0, width, AbsoluteLayout.AutoSize);
            }

            // Reached only in portrait with SpotInfoVisible set and SpotInfoLabel clear, which
            // means a fully shown panel.
            return new Rectangle(0, 0, width, AbsoluteLayout.AutoSize);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
