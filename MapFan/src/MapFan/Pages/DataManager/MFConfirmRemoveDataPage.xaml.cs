/*
 * On-device data removal confirmation page code-behind that creates a view model from Navigation
 * and sets it as the layout's binding context after InitializeComponent.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.DataManager;

namespace MapFan.Pages.DataManager
{
	/// <summary>
	/// 端末内データ削除確認画面.
	/// </summary>
	public partial class MFConfirmRemoveDataPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFConfirmRemoveDataViewModel viewModel;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFConfirmRemoveDataPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFConfirmRemoveDataViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}
	}
}
