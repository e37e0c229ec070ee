/*
 * Parking brand list page code-behind that hides the navigation bar, binds a view model built from
 * Navigation to searchLayout and forwards list taps to it; the view model type comes from the
 * LanvaRex.ViewModels.Search namespace.
 */
using MapFan.Base;
using LanvaRex.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Pages.Search
{
    /// <summary>
    /// 駐車場ブランド一覧画面.
    /// </summary>
    public partial class MFSearchParkingBrandListPage : MFPageBase
    {
        /// <summary>
        /// ViewModel.
        /// </summary>
        private readonly MFSearchParkingBrandListViewModel viewModel;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchParkingBrandListPage()
        {
            this.InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            this.viewModel = new MFSearchParkingBrandListViewModel(this.Navigation);
            this.searchLayout.BindingContext = this.viewModel;
        }

        /// <summary>
        /// リスト選択時の処理.
        /// </summary>
        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The command runs with the tapped item only when CanExecute allows it.
            if (this.viewModel.ItemTappedCommand.CanExecute(e.Item))
            {
                this.viewModel.ItemTappedCommand.Execute(e.Item);
            }
        }
    }
}
