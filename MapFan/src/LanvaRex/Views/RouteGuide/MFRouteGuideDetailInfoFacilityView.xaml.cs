/*
 * Code-behind for the service or parking area facility detail view of a guidance point; the
 * constructor only loads the paired XAML controls.
 */
using MapFan.Base;

namespace LanvaRex.Views.RouteGuide
{
    /// <summary>
    /// ルートガイド 案内地点詳細情報（SA/PA施設）ビュー
    /// </summary>
    public partial class MFRouteGuideDetailInfoFacilityView : MFViewBase
    {
        /// <summary>
        /// [MFRouteGuideDetailInfoFacilityViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFRouteGuideDetailInfoFacilityView()
        {
            InitializeComponent();
        }
    }
}
