/*
 * Shows the region list that search by area starts from. The page builds an
 * MFSearchRegionListViewModel over its Navigation and binds it to searchLayout. Each list tap goes
 * to the ViewModel's ItemTappedCommand, gated by its CanExecute.
 */
using MapFan.Base;
using MapFan.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Pages.Search
{
    /// <summary>
    /// 地域から探す画面.
    /// </summary>
    public partial class MFSearchRegionListPage : MFPageBase
    {
        /// <summary>
        /// ViewModel.
        /// </summary>
        private readonly MFSearchRegionListViewModel viewModel;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchRegionListPage()
        {
            // Runs first so that searchLayout exists when the binding context is set below.
            this.InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            this.viewModel = new MFSearchRegionListViewModel(this.Navigation);
            this.searchLayout.BindingContext = this.viewModel;
        }

        /// <summary>
        /// リスト選択時の処理.
        /// </summary>
        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The tapped item is both checked and executed as the command parameter.
            if (this.viewModel.ItemTappedCommand.CanExecute(e.Item))
            {
                this.viewModel.ItemTappedCommand.Execute(e.Item);
            }
        }
    }
}
