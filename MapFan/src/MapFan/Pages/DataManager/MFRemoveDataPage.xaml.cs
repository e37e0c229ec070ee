/*
 * Data removal page code-behind that binds a Navigation-based view model to the layout and
 * forwards the post-removal destination from ToPageType to that view model.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.DataManager;

namespace MapFan.Pages.DataManager
{
	/// <summary>
	/// 端末内データ削除画面.
	/// </summary>
	public partial class MFRemoveDataPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFRemoveDataViewModel viewModel;

		/// <summary>
		/// 削除後の遷移先を設定する.
		/// </summary>
		public RemoveDataToPageType ToPageType
		{
			set
			{
				// Write-only; the page keeps no copy.
				this.viewModel.ToPageType = value;
			}
		}

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFRemoveDataPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFRemoveDataViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}
	}
}
