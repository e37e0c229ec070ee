/*
 * Turns MFMapStatus flags into a bool for VICS/ORBIS panel visibility, looking only at the spot
 * panel flags. It ignores orientation, guidance and route search. The result is true unless
 * SpotInfoVisible is set without SpotInfoLabel.
 */
using System;
using System.Globalization;
using LanvaRex.ViewModels.Map;
using Xamarin.Forms;
using MapFan.ViewModels.Map;

namespace LanvaRex.Converters.Map
{
    /// <summary>
    /// VICS/ORBISレイアウトの表示 / 非表示状態を決めるコンバーター
    /// </summary>
    internal class MFMapVicsOrbisVisibilityConverter : IValueConverter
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

            // Example: no flags gives true. SpotInfoVisible gives false.
            // SpotInfoVisible|SpotInfoLabel gives true.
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
            // Only a fully shown spot panel hides the layout.
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
