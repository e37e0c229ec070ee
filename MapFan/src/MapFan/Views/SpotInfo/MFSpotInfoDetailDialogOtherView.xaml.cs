/*
 * Spot detail dialog for other actions; a tapped row goes to DialogOtherItemTappedCommand, which
 * is reached through the nested view models of the spot info singleton.
 */
using MapFan.Base;
using MapFan.ViewModels.SpotInfo;
using Xamarin.Forms;

namespace MapFan.Views.SpotInfo
{
    /// <summary>
    /// スポット情報詳細ダイアログ(その他)ビュー
    /// </summary>
    public partial class MFSpotInfoDetailDialogOtherView : MFViewBase
    {
        /// <summary>
        /// [MFSpotInfoDetailDialogOtherViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFSpotInfoDetailDialogOtherView()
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
            // The chain is walked again on every tap, so it reaches whichever nested view model is
            // current then; the command runs only when CanExecute returns true for the item.
            var command = MFSpotInfoViewModel.Instance.SpotInfoDetailViewModel.SpotInfoDetailDialogOtherViewModel.DialogOtherItemTappedCommand;
            if (command.CanExecute(e.Item))
            {
                command.Execute(e.Item);
            }
        }
    }
}
