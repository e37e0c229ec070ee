/*
 * Route guidance menu view whose whole layout comes from its XAML; the constructor only builds it.
 */
using MapFan.Base;

namespace MapFan.Views.RouteGuide
{
    /// <summary>
    /// 経路案内メニュービュー
    /// </summary>
    public partial class MFRouteGuideMenuView : MFViewBase
    {
        /// <summary>
        /// [MFRouteGuideMenuViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFRouteGuideMenuView()
        {
            InitializeComponent();
        }
    }
}
