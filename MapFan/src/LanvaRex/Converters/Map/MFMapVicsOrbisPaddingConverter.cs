/*
 * Maps MFMapStatus flags to the Thickness padding of the VICS/ORBIS panel, built from Dimensions
 * padding values. In each orientation a route search result is checked first, then the hidden spot
 * panel (split by guidance), then the label state. Any state not matched, such as a fully shown
 * panel, gets zero padding. Portrait results put the negative value on the left side and landscape
 * results put it on the right, except the portrait guidance case.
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
    /// VICS/ORBISレイアウトのパディングを決めるコンバーター
    /// </summary>
    internal class MFMapVicsOrbisPaddingConverter : IValueConverter
    {
        /// <summary>
        /// ハードからソフトに設定変換を行う
        /// </summary>
        /// <param name="value">LanvaRex.ViewModels.Map.MFMapViewModel.MFMapStatus</param>
        /// <param name="targetType">ターゲットタイプ(Xamarin.Forms.Thickness)</param>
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

            // RouteSearchResult wins over the panel and guidance flags in both orientations,
            // because it is tested first.
            if (status.HasFlag(MFMapViewModel.MFMapStatus.Portrait))
            {
                // ポートレート
                if (status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchResult))
                {
                    // ルート検索結果一覧出している
                    double top = System.Convert.ToDouble(Dimensions.Padding10);
                    double side = System.Convert.ToDouble(Dimensions.Padding10);
                    // The Thickness arguments are left, top, right and bottom. With P10 standing
                    // for Padding10, this gives (-P10, P10, P10, 0).
                    return new Thickness(side * -1, top, side, 0);
                }

                if (!status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoVisible))
                {
                    // スポット詳細パネル非表示
                    if (status.HasFlag(MFMapViewModel.MFMapStatus.StartGuide) ||
                        status.HasFlag(MFMapViewModel.MFMapStatus.Guiding))
                    {
                        // ルート案内中
                        double side = System.Convert.ToDouble(Dimensions.Padding10);
                        double bottom = System.Convert.ToDouble(Dimensions.Padding54);
                        // The Padding54 value is passed as the second argument, which is top. This
                        // gives (P10, P54, -P10, 0), mirroring the other portrait cases.
                        return new Thickness(side, bottom, side * -1, 0);
                    }
                    double t = System.Convert.ToDouble(Dimensions.Padding58);
                    double s = System.Convert.ToDouble(Dimensions.Padding10);
                    // Portrait with the panel hidden and no guidance gives (-P10, P58, P10, 0),
                    // the same as the label case below.
                    return new Thickness(s * -1, t, s, 0);
                }
                else if (status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoLabel))
                {
                    // スポット詳細パネル非表示(ラベル表示状態)
                    double t = System.Convert.ToDouble(Dimensions.Padding58);
                    double s = System.Convert.ToDouble(Dimensions.Padding10);
                    return new Thickness(s * -1, t, s, 0);
                }
            }
            else
            {
                // ランドスケープ
                if (status.HasFlag(MFMapViewModel.MFMapStatus.RouteSearchResult))
                {
                    // ルート検索結果一覧出している
                    double left = System.Convert.ToDouble(Dimensions.Padding10);
                    double top = System.Convert.ToDouble(Dimensions.Padding10);
                    // Landscape with a route result gives (P10, P10, -P10, 0), the horizontal
                    // mirror of the portrait route case.
                    return new Thickness(left, top, left * -1, 0);
                }

                if (!status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoVisible))
                {
                    // スポット詳細パネル非表示
                    if (status.HasFlag(MFMapViewModel.MFMapStatus.StartGuide) ||
                        status.HasFlag(MFMapViewModel.MFMapStatus.Guiding))
                    {
                        // ルート案内中
                        double left = System.Convert.ToDouble(Dimensions.Padding02);
                        double top = System.Convert.ToDouble(Dimensions.Padding02) * -1;
                        double bottom = System.Convert.ToDouble(Dimensions.Padding02);
                        // Guidance in landscape uses Padding02 on all sides, with top and right
                        // negated: (P02, -P02, -P02, P02). This is the only case with a non-zero
                        // bottom.
                        return new Thickness(left, top, left * -1, bottom);
                    }
                    double l = System.Convert.ToDouble(Dimensions.Padding10);
                    double t = System.Convert.ToDouble(Dimensions.Padding58);
                    // Landscape with the panel hidden and no guidance gives (P10, P58, -P10, 0),
                    // the same as the landscape label case.
                    return new Thickness(l, t, l * -1, 0);
                }
                else if (status.HasFlag(MFMapViewModel.MFMapStatus.SpotInfoLabel))
                {
                    // スポット詳細パネル非表示(ラベル表示状態)
                    double left = System.Convert.ToDouble(Dimensions.Padding10);
                    double top = System.Convert.ToDouble(Dimensions.Padding58);
                    return new Thickness(left, top, left * -1, 0);
                }
            }
            // Reached when SpotInfoVisible is set without SpotInfoLabel and there is no route
            // result, in either orientation.
            return new Thickness(0, 0, 0, 0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
