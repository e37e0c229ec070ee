/*
 * Address hierarchy list page code-behind that hides the navigation bar, builds the view model
 * from Navigation, hands it the mainListView control and binds it to searchLayout. Callers set the
 * level and the parent item through setLevel and setListTopItem, which only store values on the
 * view model. They then call CreateDataSource so the view model builds the list; the constructor
 * never calls it.
 */
using MapFan.Base;
using MapFan.Models.Search;
using LanvaRex.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Pages.Search
{
    /// <summary>
    /// 住所階層一覧画面.
    /// </summary>
    public partial class MFSearchAddressListPage : MFPageBase
    {
        /// <summary>
        /// ViewModel.
        /// </summary>
        private readonly MFSearchAddressListViewModel viewModel;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchAddressListPage()
        {
            this.InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            this.viewModel = new MFSearchAddressListViewModel(this.Navigation);
            // The view model receives the ListView control itself, not just a binding, before
            // BindingContext is set.
            this.viewModel.MainListView = this.mainListView;
            this.searchLayout.BindingContext = this.viewModel;
        }

        /// <summary>
        /// 住所階層レベルを設定する.
        /// </summary>
        /// <param name="level">住所階層レベル.</param>
        public void setLevel(MFSearchAddressLevel level)
        {
            // Only the view model's Level changes here; this page starts no list rebuild of its
            // own.
            this.viewModel.Level = level;
        }

        /// <summary>
        /// 一つ上の選択項目を設定する.
        /// </summary>
        /// <param name="listTopItem">一つ上の選択項目.</param>
        public void setListTopItem(MFSearchListItemAddressListTopModel listTopItem)
        {
            this.viewModel.ListTopItem = listTopItem;
        }

        /// <summary>
        /// 一覧を作成する.
        /// </summary>
        public void CreateDataSource()
        {
            this.viewModel.CreateDataSource();
        }

        /// <summary>
        /// リスト選択時の処理.
        /// </summary>
        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Taps go to ItemTappedCommand with the tapped item as the parameter and are dropped
            // when CanExecute is false.
            if (this.viewModel.ItemTappedCommand.CanExecute(e.Item))
            {
                this.viewModel.ItemTappedCommand.Execute(e.Item);
            }
        }
    }
}
