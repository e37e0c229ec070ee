/*
 * Point-settings dialog for route search; a tapped list row is passed to the command of the
 * point-settings view model.
 */
using MapFan.Base;
using MapFan.ViewModels.RouteSearch;
using Xamarin.Forms;

namespace MapFan.Views.RouteSearch
{
    /// <summary>
    /// 経路探索 地点設定ダイアログビュー
    /// </summary>
    public partial class MFRouteSearchPointSettingsDialogView : MFViewBase
    {
        /// <summary>
        /// [MFRouteSearchPointSettingsDialogViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFRouteSearchPointSettingsDialogView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 項目タップ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">タップされた項目</param>
        private void ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The command is looked up on the singleton at each tap and runs with the tapped item
            // only if CanExecute allows that item; otherwise the tap does nothing.
            var command = MFRouteSearchPointSettingsViewModel.Instance.DialogRouteSearchPointSettingsItemTappedCommand;
            if (command.CanExecute(e.Item))
            {
                command.Execute(e.Item);
            }
        }
    }
}
