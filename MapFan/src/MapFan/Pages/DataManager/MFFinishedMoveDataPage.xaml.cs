/*
 * Data-move finished page code-behind that creates its view model from the page's Navigation and
 * sets it as the layout's binding context after InitializeComponent.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.DataManager;

namespace MapFan.Pages.DataManager
{
	/// <summary>
	/// データ移動完了画面.
	/// </summary>
	public partial class MFFinishedMoveDataPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFFinishedMoveDataViewModel viewModel;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFFinishedMoveDataPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFFinishedMoveDataViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}
	}
}
