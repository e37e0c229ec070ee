/*
 * Download confirmation page code-behind that builds its view model from the page's Navigation and
 * makes it the layout's binding context after InitializeComponent creates the layout.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.DataManager;

namespace MapFan.Pages.DataManager
{
	/// <summary>
	/// ダウンロード確認画面.
	/// </summary>
	public partial class MFConfirmDownloadPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFConfirmDownloadViewModel viewModel;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFConfirmDownloadPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFConfirmDownloadViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}
	}
}
