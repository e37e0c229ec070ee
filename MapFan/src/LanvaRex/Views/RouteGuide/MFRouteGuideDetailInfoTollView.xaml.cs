/*
 * Code-behind for the toll booth detail view of a guidance point; the constructor only loads the
 * controls declared in the paired XAML.
 */
using MapFan.Base;

namespace LanvaRex.Views.RouteGuide
{
    /// <summary>
    /// ルートガイド 案内地点詳細情報（料金所）ビュー
    /// </summary>
    public partial class MFRouteGuideDetailInfoTollView : MFViewBase
    {
        /// <summary>
        /// [MFRouteGuideDetailInfoTollViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFRouteGuideDetailInfoTollView()
        {
            InitializeComponent();
        }
    }
}
