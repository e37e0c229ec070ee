/*
 * Save-location confirmation page code-behind that binds a Navigation-based view model to the
 * layout and exposes a write-only SaveFolderType that passes straight through to that view model.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.DataManager;
using LibLanvaRexSdk.Download;

namespace MapFan.Pages.DataManager
{
	/// <summary>
	/// 保存先確認画面.
	/// </summary>
	public partial class MFConfirmSelectSaveFolderTypePage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFConfirmSelectSaveFolderTypeViewModel viewModel;

		/// <summary>
		/// 保存先の種別を設定する.
		/// </summary>
		public MFXDownloadSaveFolderType SaveFolderType
		{
			set
			{
				// The page keeps no copy; the value lives only on the view model.
				this.viewModel.SaveFolderType = value;
			}
		}

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFConfirmSelectSaveFolderTypePage()
		{
			this.InitializeComponent();
			this.viewModel = new MFConfirmSelectSaveFolderTypeViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}
	}
}
