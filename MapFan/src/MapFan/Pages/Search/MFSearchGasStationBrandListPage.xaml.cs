/*
 * Gas station brand list page code-behind that hides the navigation bar, binds a view model built
 * from Navigation to searchLayout and forwards list taps to it.
 */
using MapFan.Base;
using MapFan.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Pages.Search
{
    /// <summary>
    /// ガソリンスタンドブランド一覧画面.
    /// </summary>
    public partial class MFSearchGasStationBrandListPage : MFPageBase
    {
        /// <summary>
        /// ViewModel.
        /// </summary>
        private readonly MFSearchGasStationBrandListViewModel viewModel;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchGasStationBrandListPage()
        {
            this.InitializeComponent();
            // With this set to false, a hosting NavigationPage shows no bar for this page.
            NavigationPage.SetHasNavigationBar(this, false);
            this.viewModel = new MFSearchGasStationBrandListViewModel(this.Navigation);
            this.searchLayout.BindingContext = this.viewModel;
        }

        /// <summary>
        /// リスト選択時の処理.
        /// </summary>
        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // A tapped item reaches ItemTappedCommand only when CanExecute accepts it.
            if (this.viewModel.ItemTappedCommand.CanExecute(e.Item))
            {
                this.viewModel.ItemTappedCommand.Execute(e.Item);
            }
        }
    }
}
