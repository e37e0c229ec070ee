/*
 * Removal-finished page code-behind that binds a Navigation-based view model to the layout and
 * passes the post-removal destination, set through the write-only ToPageType, on to it.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.DataManager;

namespace MapFan.Pages.DataManager
{
	/// <summary>
	/// 端末内データ削除完了画面.
	/// </summary>
	public partial class MFFinishedRemoveDataPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFFinishedRemoveDataViewModel viewModel;

		/// <summary>
		/// 削除後の遷移先を設定する.
		/// </summary>
		public RemoveDataToPageType ToPageType
		{
			set
			{
				// The value is stored only on the view model.
				this.viewModel.ToPageType = value;
			}
		}

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFFinishedRemoveDataPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFFinishedRemoveDataViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}
	}
}
