/*
 * Account registration page code-behind that builds its view model from Navigation and the page's
 * webView, then binds it to the layout; InitializeComponent runs first so both controls exist.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.Billing;

namespace MapFan.Pages.Billing
{
	/// <summary>
	/// アカウント登録画面.
	/// </summary>
	public partial class MFRegisterAccountPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFRegisterAccountViewModel viewModel;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFRegisterAccountPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFRegisterAccountViewModel(this.Navigation, this.webView);
			this.layout.BindingContext = this.viewModel;
		}
	}
}
