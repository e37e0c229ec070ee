/*
 * Save-location selection page code-behind that binds a Navigation-based view model to the layout
 * and forwards the data info to download through the write-only DataInfo property.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.DataManager;
using LibMapFanSdk.Download;

namespace MapFan.Pages.DataManager
{
	/// <summary>
	/// 保存先選択画面.
	/// </summary>
	public partial class MFSelectSaveFolderTypePage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFSelectSaveFolderTypeViewModel viewModel;

		/// <summary>
		/// ダウンロードするデータの情報を設定する.
		/// </summary>
		public MFXDataInfo DataInfo
		{
			set
			{
				// Nothing is kept on the page; the view model holds the value.
				this.viewModel.DataInfo = value;
			}
		}

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFSelectSaveFolderTypePage()
		{
			this.InitializeComponent();
			this.viewModel = new MFSelectSaveFolderTypeViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}
	}
}
