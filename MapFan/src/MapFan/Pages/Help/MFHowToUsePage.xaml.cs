/*
 * How-to page code-behind that creates its view model with Navigation and the page's webView
 * control, then binds it to the layout after InitializeComponent.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.Help;

namespace MapFan.Pages.Help
{
	/// <summary>
	/// 使い方画面.
	/// </summary>
	public partial class MFHowToUsePage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFHowToUseViewModel viewModel;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFHowToUsePage()
		{
			this.InitializeComponent();
			this.viewModel = new MFHowToUseViewModel(this.Navigation, this.webView);
			this.layout.BindingContext = this.viewModel;
		}
	}
}
