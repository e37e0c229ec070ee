/*
 * Gas station search result page code-behind that hides the navigation bar and binds a
 * Navigation-based view model to searchLayout. It takes the chosen brand name through SetBrandName
 * and forwards list taps to ItemTappedCommand.
 */
using MapFan.Base;
using MapFan.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Pages.Search
{
    /// <summary>
    /// ガソリンスタンド検索結果画面.
    /// </summary>
    public partial class MFSearchGasStationResultPage : MFPageBase
    {
        /// <summary>
        /// ViewModel.
        /// </summary>
        private readonly MFSearchGasStationResultViewModel viewModel;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchGasStationResultPage()
        {
            this.InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            this.viewModel = new MFSearchGasStationResultViewModel(this.Navigation);
            this.searchLayout.BindingContext = this.viewModel;
        }

        /// <summary>
        /// ブランド名を設定する.
        /// </summary>
        /// <param name="brandName">ブランド名.</param>
        public void SetBrandName(string brandName)
        {
            // The name is stored unchanged on the view model; null or empty is not checked here.
            this.viewModel.BrandName = brandName;
        }

        /// <summary>
        /// リスト選択時の処理.
        /// </summary>
        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Taps run as commands, with the item as the parameter, only after CanExecute
            // approves.
            if (this.viewModel.ItemTappedCommand.CanExecute(e.Item))
            {
                this.viewModel.ItemTappedCommand.Execute(e.Item);
            }
        }
    }
}
