/*
 * Code-behind for the direction-sign detail view of a route guidance point; the constructor only
 * builds the controls declared in the paired XAML.
 */
using MapFan.Base;

namespace LanvaRex.Views.RouteGuide
{
    /// <summary>
    /// ルートガイド 案内地点詳細情報（方面看板）ビュー
    /// </summary>
    public partial class MFRouteGuideDetailInfoDirectionSignView : MFViewBase
    {
        /// <summary>
        /// [MFRouteGuideDetailInfoDirectionSignViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFRouteGuideDetailInfoDirectionSignView()
        {
            InitializeComponent();
        }
    }
}
