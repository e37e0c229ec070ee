/*
 * About page code-behind that gives its view model Navigation and the openSourceLayout control,
 * then binds the view model to the main layout.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.Help;

namespace MapFan.Pages.Help
{
	/// <summary>
	/// アプリについて画面.
	/// </summary>
	public partial class MFAboutMapFanPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFAboutMapFanViewModel viewModel;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFAboutMapFanPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFAboutMapFanViewModel(this.Navigation, this.openSourceLayout);
			this.layout.BindingContext = this.viewModel;
		}
	}
}
