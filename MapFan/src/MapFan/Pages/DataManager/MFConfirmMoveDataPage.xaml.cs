/*
 * Data-move confirmation page code-behind that creates its view model from the page's Navigation
 * and binds it to the layout once InitializeComponent has built it.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.DataManager;

namespace MapFan.Pages.DataManager
{
	/// <summary>
	/// データ移動確認画面.
	/// </summary>
	public partial class MFConfirmMoveDataPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFConfirmMoveDataViewModel viewModel;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFConfirmMoveDataPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFConfirmMoveDataViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}
	}
}
