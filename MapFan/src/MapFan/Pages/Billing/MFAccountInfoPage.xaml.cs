/*
 * Account info page code-behind that binds a view model built from the page's Navigation to the
 * layout and forwards list item taps to its ItemTappedCommand.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.Billing;

namespace MapFan.Pages.Billing
{
	/// <summary>
	/// アカウント情報画面.
	/// </summary>
	public partial class MFAccountInfoPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFAccountInfoViewModel viewModel;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFAccountInfoPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFAccountInfoViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}

		/// <summary>
		/// リストの項目がタップされた.
		/// </summary>
		private void OnItemTapped(object sender, ItemTappedEventArgs e)
		{
			// The tapped item is the command parameter, and the tap is ignored if CanExecute
			// refuses it.
			if (this.viewModel.ItemTappedCommand.CanExecute(e.Item))
			{
				this.viewModel.ItemTappedCommand.Execute(e.Item);
			}
		}
	}
}
