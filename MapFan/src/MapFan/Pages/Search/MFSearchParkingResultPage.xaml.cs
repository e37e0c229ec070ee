/*
 * Shows parking search results. The page creates its own MFSearchParkingResultViewModel over its
 * Navigation and binds it to the searchLayout element. A caller passes the brand name through
 * SetBrandName into that ViewModel. List taps go to the ViewModel's ItemTappedCommand, which runs
 * only when its CanExecute accepts the tapped item.
 */
using MapFan.Base;
using MapFan.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Pages.Search
{
    /// <summary>
    /// 駐車場検索結果画面.
    /// </summary>
    public partial class MFSearchParkingResultPage : MFPageBase
    {
        /// <summary>
        /// ViewModel.
        /// </summary>
        private readonly MFSearchParkingResultViewModel viewModel;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchParkingResultPage()
        {
            // InitializeComponent creates searchLayout from the XAML, so it has to run before the
            // binding below.
            this.InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            this.viewModel = new MFSearchParkingResultViewModel(this.Navigation);
            // Only searchLayout gets the ViewModel as its binding context, not the page itself.
            this.searchLayout.BindingContext = this.viewModel;
        }

        /// <summary>
        /// ブランド名を設定する.
        /// </summary>
        /// <param name="brandName">ブランド名.</param>
        public void SetBrandName(string brandName)
        {
            // Set this after construction; it writes straight into the ViewModel created in the
            // constructor.
            this.viewModel.BrandName = brandName;
        }

        /// <summary>
        /// リスト選択時の処理.
        /// </summary>
        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (this.viewModel.ItemTappedCommand.CanExecute(e.Item))
            {
                this.viewModel.ItemTappedCommand.Execute(e.Item);
            }
        }
    }
}
