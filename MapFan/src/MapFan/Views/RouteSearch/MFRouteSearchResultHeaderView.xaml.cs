/*
 * Header view for the route search result; its constructor only loads the layout from XAML.
 */
using MapFan.Base;

namespace MapFan.Views.RouteSearch
{
    /// <summary>
    /// ルート探索結果ヘッダービュー
    /// </summary>
    public partial class MFRouteSearchResultHeaderView : MFViewBase
    {
        /// <summary>
        /// [MFRouteSearchResultHeaderViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFRouteSearchResultHeaderView()
        {
            InitializeComponent();
        }
    }
}
