/*
 * Main search page code-behind that hides the navigation bar, builds the view model from
 * Navigation and hands it the searchListView and searchEntry controls before binding it to
 * searchLayout. Thin pass-through methods let callers switch the top screen and show the genre
 * result screen. The hardware back key and list taps are also routed into the view model.
 */
using MapFan.Base;
using MapFan.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Pages.Search
{
    /// <summary>
    /// 検索画面.
    /// </summary>
    public partial class MFSearchMainPage : MFPageBase
    {
        /// <summary>
        /// ViewModel.
        /// </summary>
        private readonly MFSearchMainViewModel viewModel;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchMainPage()
        {
            this.InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            this.viewModel = new MFSearchMainViewModel(this.Navigation);
            this.viewModel.ListView = this.searchListView;
            // Both controls are handed over before BindingContext is set, so the view model
            // already holds them when bindings first read from it.
            this.viewModel.Entry = this.searchEntry;
            this.searchLayout.BindingContext = this.viewModel;
        }

        /// <summary>
        /// トップ画面を切り替える.
        /// </summary>
        /// <param name="screenType">画面種別.</param>
        public void ChangeTopScreen(MFSearchMainScreenType screenType)
        {
            this.viewModel.CurrentScreenType = screenType;
        }

        /// <summary>
        /// 周辺検索結果画面を表示する.
        /// </summary>
        public void ShowSearchGenreResultScreen()
        {
            this.viewModel.ShowSearchGenreResultScreen();
        }

        /// <summary>
        /// ハードウェアバックキー押下時の処理.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            // ヘッダーの戻るボタンと同じ処理
            this.viewModel.OnBackButtonClickAction();
            // Returning true marks the back press as handled, so the platform does not pop the
            // page itself and navigation is left to the view model's action.
            return true;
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
