/*
 * Dialog that asks to confirm route guidance; its only code loads the layout declared in its XAML.
 */
using MapFan.Base;

namespace MapFan.Views.RouteSearch
{
    /// <summary>
    /// 経路誘導確認ダイアログビュー
    /// </summary>
    public partial class MFRouteGuideConfirmDialogView : MFViewBase
    {
        /// <summary>
        /// [MFRouteGuideConfirmDialogViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFRouteGuideConfirmDialogView()
        {
            InitializeComponent();
        }
    }
}
