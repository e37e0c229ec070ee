/*
 * Help page code-behind that binds a Navigation-based view model to the layout and forwards list
 * taps to its ItemTappedCommand.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.Help;

namespace MapFan.Pages.Help
{
	/// <summary>
	/// ヘルプ画面.
	/// </summary>
	public partial class MFHelpPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFHelpViewModel viewModel;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFHelpPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFHelpViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}

		/// <summary>
		/// リストの項目がタップされた.
		/// </summary>
		private void OnItemTapped(object sender, ItemTappedEventArgs e)
		{
			// The tapped item is the command parameter; the tap is skipped when CanExecute returns
			// false.
			if (this.viewModel.ItemTappedCommand.CanExecute(e.Item))
			{
				this.viewModel.ItemTappedCommand.Execute(e.Item);
			}
		}
	}
}
