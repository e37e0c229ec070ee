/*
 * Around-search dialog view on the map screen; a tapped row is passed to the command of the around
 * dialog view model.
 */
using MapFan.Base;
using LanvaRex.ViewModels.Map;
using Xamarin.Forms;

namespace MapFan.Views.Map
{
    /// <summary>
    /// 地図画面 周辺検索ダイアログビュー
    /// </summary>
    public partial class MFMapDialogAroundView : MFViewBase
    {
        /// <summary>
        /// [MFMapDialogAroundViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFMapDialogAroundView()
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
            // The command is read from the singleton view model on every tap and runs only when
            // CanExecute accepts the tapped item; otherwise the tap does nothing.
            var command = MFMapDialogAroundViewModel.Instance.DialogAroundItemTappedCommand;
            if (command.CanExecute(e.Item))
            {
                command.Execute(e.Item);
            }
        }
    }
}
