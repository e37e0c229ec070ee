/*
 * History list page code-behind that hides the navigation bar, binds a view model created from
 * Navigation to searchLayout and forwards list taps to it.
 */
using MapFan.Base;
using MapFan.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Pages.Search
{
    /// <summary>
    /// 履歴一覧画面.
    /// </summary>
    public partial class MFSearchHistoryListPage : MFPageBase
    {
        /// <summary>
        /// ViewModel.
        /// </summary>
        private readonly MFSearchHistoryListViewModel viewModel;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchHistoryListPage()
        {
            this.InitializeComponent();
            // This is set after InitializeComponent and only takes effect when a NavigationPage
            // hosts this page.
            NavigationPage.SetHasNavigationBar(this, false);
            this.viewModel = new MFSearchHistoryListViewModel(this.Navigation);
            this.searchLayout.BindingContext = this.viewModel;
        }

        /// <summary>
        /// リスト選択時の処理.
        /// </summary>
        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // A tap whose item CanExecute rejects does nothing.
            if (this.viewModel.ItemTappedCommand.CanExecute(e.Item))
            {
                this.viewModel.ItemTappedCommand.Execute(e.Item);
            }
        }
    }
}
