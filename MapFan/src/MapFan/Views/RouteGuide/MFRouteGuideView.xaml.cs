/*
 * Route guide sign-board view; the constructor only loads the layout defined in its XAML.
 */
using MapFan.Base;

namespace MapFan.Views.RouteGuide
{
    /// <summary>
    /// ルートガイドビュー（案内板）
    /// </summary>
    public partial class MFRouteGuideView : MFViewBase
    {
        /// <summary>
        /// [MFRouteGuideViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFRouteGuideView()
        {
            InitializeComponent();
        }
    }
}
