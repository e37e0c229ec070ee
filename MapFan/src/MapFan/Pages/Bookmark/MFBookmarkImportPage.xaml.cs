/*
 * Bookmark import page code-behind that binds a Navigation-based view model to the layout and
 * hands taps on the application list to ApplicationListTappedCommand.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.Bookmark;

namespace MapFan.Pages.Bookmark
{
	/// <summary>
	/// ブックマークインポート画面.
	/// </summary>
	public partial class MFBookmarkImportPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFBookmarkImportViewModel viewModel;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFBookmarkImportPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFBookmarkImportViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}

		/// <summary>
		/// リストの項目がタップされた.
		/// </summary>
		private void OnItemTapped(object sender, ItemTappedEventArgs e)
		{
			// CanExecute is checked first, so taps do nothing when the command is disabled for
			// that item.
			if (this.viewModel.ApplicationListTappedCommand.CanExecute(e.Item))
			{
				this.viewModel.ApplicationListTappedCommand.Execute(e.Item);
			}
		}
	}
}
