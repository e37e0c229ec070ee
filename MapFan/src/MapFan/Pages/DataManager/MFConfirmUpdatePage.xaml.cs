/*
 * Update confirmation page code-behind that creates its view model from the page's Navigation and
 * binds it to the layout once InitializeComponent has built it.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.DataManager;

namespace MapFan.Pages.DataManager
{
	/// <summary>
	/// 更新確認画面.
	/// </summary>
	public partial class MFConfirmUpdatePage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFConfirmUpdateViewModel viewModel;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFConfirmUpdatePage()
		{
			this.InitializeComponent();
			this.viewModel = new MFConfirmUpdateViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}
	}
}
