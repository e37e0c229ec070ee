/*
 * News list page code-behind that binds a Navigation-based view model to the layout and lets
 * callers reload the list, refresh one item's read state and forward list taps.
 */
using System.Threading.Tasks;
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.News;

namespace MapFan.Pages.News
{
	/// <summary>
	/// お知らせ画面.
	/// </summary>
	public partial class MFNewsPage : MFPageBase
	{
		/// <summary>
		/// ViewModel.
		/// </summary>
		private MFNewsViewModel viewModel;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFNewsPage()
		{
			this.InitializeComponent();
			this.viewModel = new MFNewsViewModel(this.Navigation);
			this.layout.BindingContext = this.viewModel;
		}

		/// <summary>
		/// お知らせ一覧を更新する.
		/// </summary>
		public async void UpdateNewsPage()
		{
			// Being async void, this reload cannot be awaited, and callers cannot catch its
			// exceptions; it returns at the first await.
			await this.viewModel.LoadNewsList();
		}

		/// <summary>
		/// お知らせの既読状態を更新する.
		/// </summary>
		/// <param name="newsId">お知らせID</param>
		public async Task UpdateNewsPageBadge(int newsId)
		{
			// Unlike UpdateNewsPage, this returns a Task that callers can await.
			await this.viewModel.UpdateNewsBadge(newsId);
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
	}
}
