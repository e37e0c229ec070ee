/*
 * Confirmation page code-behind for starting a data move; it builds its view model from Navigation
 * and binds it to the layout after InitializeComponent.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.DataManager;

namespace MapFan.Pages.DataManager
{
	/// <summary>
	/// データ移動開始確認画面.
	/// </summary>
	public partial class MFConfirmStartMoveDataPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFConfirmStartMoveDataViewModel viewModel;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFConfirmStartMoveDataPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFConfirmStartMoveDataViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}
	}
}
