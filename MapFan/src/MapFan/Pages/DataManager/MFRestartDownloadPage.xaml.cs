/*
 * Download-resume confirmation page code-behind that creates its view model from the page's
 * Navigation and binds it to the layout once InitializeComponent has built it.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.DataManager;

namespace MapFan.Pages.DataManager
{
	/// <summary>
	/// ダウンロード再開確認画面.
	/// </summary>
	public partial class MFRestartDownloadPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFRestartDownloadViewModel viewModel;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFRestartDownloadPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFRestartDownloadViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}
	}
}
