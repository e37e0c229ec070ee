/*
 * Shows the prefecture list for one region. The page creates its own MFSearchPrefListViewModel
 * over its Navigation and binds it to searchLayout. A caller passes the region through
 * setRegionType, which stores it on the ViewModel. List taps go to the ViewModel's
 * ItemTappedCommand, which runs only when its CanExecute accepts the item.
 */
using MapFan.Base;
using MapFan.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Pages.Search
{
    /// <summary>
    /// 都道府県選択画面.
    /// </summary>
    public partial class MFSearchPrefListPage : MFPageBase
    {
        /// <summary>
        /// ViewModel.
        /// </summary>
        private readonly MFSearchPrefListViewModel viewModel;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchPrefListPage()
        {
            // searchLayout exists only after InitializeComponent has built the XAML, so this call
            // comes first.
            this.InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            this.viewModel = new MFSearchPrefListViewModel(this.Navigation);
            this.searchLayout.BindingContext = this.viewModel;
        }

        /// <summary>
        /// 地方を設定する.
        /// </summary>
        /// <param name="regionType">地方.</param>
        public void setRegionType(MFSearchRegionType regionType)
        {
            // Stores the region on the ViewModel, so the caller sets it after creating the page.
            this.viewModel.RegionType = regionType;
        }

        /// <summary>
        /// リスト選択時の処理.
        /// </summary>
        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // A tapped item is ignored when the command's CanExecute rejects it.
            if (this.viewModel.ItemTappedCommand.CanExecute(e.Item))
            {
                this.viewModel.ItemTappedCommand.Execute(e.Item);
            }
        }
    }
}
