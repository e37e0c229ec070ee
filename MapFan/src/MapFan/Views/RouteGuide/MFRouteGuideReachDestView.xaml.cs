/*
 * Route guide view shown near the destination; beyond the MFViewBase base, its content comes from
 * its XAML.
 */
using MapFan.Base;

namespace MapFan.Views.RouteGuide
{
    /// <summary>
    /// ルートガイド 目的地付近表示ビュー
    /// </summary>
    public partial class MFRouteGuideReachDestView : MFViewBase
    {
        /// <summary>
        /// [MFRouteGuideReachDestViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFRouteGuideReachDestView()
        {
            InitializeComponent();
        }
    }
}
