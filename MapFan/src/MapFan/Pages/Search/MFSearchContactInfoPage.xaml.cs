/*
 * Contact info search page code-behind that hides the navigation bar and binds a Navigation-based
 * view model to searchLayout. Callers pass the contact selection result through setContactInfo,
 * and list taps are forwarded to ItemTappedCommand.
 */
using MapFan.Base;
using MapFan.DependencyServices;
using MapFan.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Pages.Search
{
    /// <summary>
    /// 連絡先情報画面.
    /// </summary>
    public partial class MFSearchContactInfoPage : MFPageBase
    {
        /// <summary>
        /// ViewModel.
        /// </summary>
        private readonly MFSearchContactInfoViewModel viewModel;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchContactInfoPage()
        {
            this.InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            this.viewModel = new MFSearchContactInfoViewModel(this.Navigation);
            this.searchLayout.BindingContext = this.viewModel;
        }

        /// <summary>
        /// 連絡先情報を設定する.
        /// </summary>
        /// <param name="contactInfo">連絡先の選択結果情報.</param>
        public void setContactInfo(MFSearchContactSelectionClosingEventArgs contactInfo)
        {
            // The view model keeps the event args object itself as ContactInfo; this page keeps no
            // copy.
            this.viewModel.ContactInfo = contactInfo;
        }

        /// <summary>
        /// リスト選択時の処理.
        /// </summary>
        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Taps that CanExecute refuses are ignored.
            if (this.viewModel.ItemTappedCommand.CanExecute(e.Item))
            {
                this.viewModel.ItemTappedCommand.Execute(e.Item);
            }
        }
    }
}
