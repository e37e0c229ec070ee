/*
 * Data manager list page code-behind that binds a Navigation-based view model to the layout and
 * forwards list item taps to its ItemTappedCommand.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.DataManager;

namespace MapFan.Pages.DataManager
{
	/// <summary>
	/// データ管理一覧画面.
	/// </summary>
	public partial class MFDataManagerListPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFDataManagerListViewModel viewModel;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFDataManagerListPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFDataManagerListViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}

		/// <summary>
		/// リストの項目がタップされた.
		/// </summary>
		private void OnItemTapped(object sender, ItemTappedEventArgs e)
		{
			// The tapped item is passed as the parameter, and only if CanExecute accepts it.
			if (this.viewModel.ItemTappedCommand.CanExecute(e.Item))
			{
				this.viewModel.ItemTappedCommand.Execute(e.Item);
			}
		}
	}
}
