/*
 * Route search dialog for choosing road types; its only code loads its XAML layout.
 */
using MapFan.Base;

namespace MapFan.Views.RouteSearch
{
    /// <summary>
    /// 経路探索 道路種別選択ダイアログビュー
    /// </summary>
    public partial class MFRoadTypeSelectDialogView : MFViewBase
    {
        /// <summary>
        /// [MFRoadTypeSelectDialogViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFRoadTypeSelectDialogView()
        {
            InitializeComponent();
        }
    }
}
