/*
 * Shows the settings screen. The page creates an MFSettingsViewModel over its Navigation and binds
 * it to the layout element. Callers choose the display type through a set-only property that
 * writes to the ViewModel. The page has two list tap handlers, one for the main list and one for
 * the dialog's list, and each forwards the tapped item to its own ViewModel command after
 * CanExecute allows it.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.Settings;
using MapFan.Models.Settings;

namespace MapFan.Pages.Settings
{
	/// <summary>
	/// 設定画面.
	/// </summary>
	public partial class MFSettingsPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFSettingsViewModel viewModel;

		/// <summary>
		/// 表示種別を設定する.
		/// </summary>
		public MFSettingsDisplayType DisplayType
		{
			set
			{
				// Set-only; the page keeps no copy, so the value lives only on the ViewModel.
				this.viewModel.DisplayType = value;
			}
		}

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFSettingsPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFSettingsViewModel(this.Navigation);
			// The ViewModel is bound to the layout element, not to the page.
			this.layout.BindingContext = this.viewModel;
		}

		/// <summary>
		/// リストの項目がタップされた.
		/// </summary>
		private void OnItemTapped(object sender, ItemTappedEventArgs e)
		{
			if (this.viewModel.ItemTappedCommand.CanExecute(e.Item))
			{
				this.viewModel.ItemTappedCommand.Execute(e.Item);
			}
		}

		/// <summary>
		/// リストの項目がタップされた.
		/// </summary>
		private void OnDialogItemTapped(object sender, ItemTappedEventArgs e)
		{
			// Taps in the dialog's list go to DialogItemTappedCommand, separate from the main
			// list's command.
			if (this.viewModel.DialogItemTappedCommand.CanExecute(e.Item))
			{
				this.viewModel.DialogItemTappedCommand.Execute(e.Item);
			}
		}
	}
}
