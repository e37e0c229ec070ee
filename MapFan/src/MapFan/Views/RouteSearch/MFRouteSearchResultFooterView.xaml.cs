/*
 * Footer view for the route search result; its constructor only loads the layout from XAML.
 */
using MapFan.Base;

namespace MapFan.Views.RouteSearch
{
    /// <summary>
    /// ルート探索結果フッタービュー
    /// </summary>
    public partial class MFRouteSearchResultFooterView : MFViewBase
    {
        /// <summary>
        /// [MFRouteSearchResultFooterViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFRouteSearchResultFooterView()
        {
            InitializeComponent();
        }
    }
}
