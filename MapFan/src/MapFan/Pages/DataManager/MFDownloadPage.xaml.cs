/*
 * Download page code-behind that builds its view model from the page's Navigation and binds it to
 * the layout after InitializeComponent.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.DataManager;

namespace MapFan.Pages.DataManager
{
	/// <summary>
	/// ダウンロード画面.
	/// </summary>
	public partial class MFDownloadPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFDownloadViewModel viewModel;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFDownloadPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFDownloadViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}
	}
}
