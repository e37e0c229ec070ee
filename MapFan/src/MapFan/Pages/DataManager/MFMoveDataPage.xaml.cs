/*
 * Data move page code-behind that binds a Navigation-based view model to the layout and forwards
 * the IsRestart flag to it through a write-only property.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.DataManager;

namespace MapFan.Pages.DataManager
{
	/// <summary>
	/// データ移動画面.
	/// </summary>
	public partial class MFMoveDataPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFMoveDataViewModel viewModel;

		/// <summary>
		/// 再開かどうかを設定する.
		/// </summary>
		public bool IsRestart
		{
			set
			{
				// The flag is kept only on the view model.
				this.viewModel.IsRestart = value;
			}
		}

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFMoveDataPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFMoveDataViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}
	}
}
