/*
 * Backs the news list screen. Each time it appears, it reloads all news from the news manager into
 * NewsList. UpdateNewsBadge replaces one entry by ID with a fresh copy from the manager, so the
 * list can show read status changed elsewhere. Tapping an entry pushes a detail page for it, and
 * back pops this page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using LibBizNews;
using MapFan.Base;
using MapFan.Pages.News;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;

namespace MapFan.ViewModels.News
{
	/// <summary>
	/// お知らせ画面ビューモデル
	/// </summary>
	public class MFNewsViewModel : MFViewModelBase
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="navigation">お知らせ画面のナビゲーション</param>
		public MFNewsViewModel(INavigation navigation)
		{
			this.navigation = navigation;

			// 背景をタップされても画面を閉じないように設定
			EnablePopoutViewByBackTapped = false;

			// バックボタンをタップされた時にコールされるコマンド
			BackButtonTappedCommand = new Command(OnBackButton);

			// Itemがタップされた時にコールされるコマンド
			ItemTappedCommand = new Command<MFNewsInfo>(ItemTappedAction);
		}

		/// <summary>ナビゲーション</summary>
		private INavigation navigation;

		/// <summary>お知らせ一覧</summary>
		private List<MFNewsInfo> newsList;

		/// <summary>
		/// バックボタン
		/// </summary>
		public ImageSource HeaderImage { get { return MFUtility.Image(Images.CommonBackWhite); } }

		/// <summary>
		/// お知らせ一覧
		/// </summary>
		public List<MFNewsInfo> NewsList
		{
			get { return newsList; }
			set { this.SetProperty(ref newsList, value); }
		}

		/// <summary>
		/// バックボタンをタップされた時にコールされるコマンド
		/// </summary>
		public ICommand BackButtonTappedCommand { get; private set; }

		/// <summary>
		/// Itemがタップされた時にコールされるコマンド
		/// </summary>
		public ICommand ItemTappedCommand { get; private set; }

		/// <summary>
		/// 画面が表示されたときにコールされる
		/// </summary>
		protected override async void OnAppearing()
		{
			// Reloads on every appearance, so changes made in the detail page show up on return.
			await LoadNewsList();
		}

		/// <summary>
		/// 戻る時は、画面を破棄
		/// </summary>
		protected override void DisabledTappedBack()
		{
			OnBackButton();
		}

		/// <summary>
		/// お知らせ一覧を読み込む
		/// </summary>
		public async Task LoadNewsList()
		{
			var list = await MFNewsManager.Instance.GetAllNewsList();
			// A null result becomes an empty list, so NewsList is not null after a load.
			NewsList = list?.ToList() ?? new List<MFNewsInfo>();
		}

		/// <summary>
		/// 指定したお知らせの既読状態を一覧に反映する
		/// </summary>
		/// <param name="newsId">お知らせID</param>
		public async Task UpdateNewsBadge(int newsId)
		{
			var news = await MFNewsManager.Instance.GetNewsWithId(newsId);
			// Returns without changes when the manager has no such news or the list has not been
			// loaded yet.
			if (news == null || NewsList == null)
			{
				return;
			}
			// A List raises no change events itself, so a copy is edited and assigned through the
			// setter to reach the bindings.
			var list = new List<MFNewsInfo>(NewsList);
			int index = list.FindIndex(item => item.NewsId == newsId);
			// An ID not found in the list leaves NewsList as it is.
			if (index >= 0)
			{
				list[index] = news;
				NewsList = list;
			}
		}

		/// <summary>
		/// 自画面を破棄
		/// </summary>
		private async void OnBackButton()
		{
			await navigation.PopAsync();
		}

		/// <summary>
		/// お知らせ詳細画面に遷移
		/// </summary>
		private async void ItemTappedAction(MFNewsInfo news)
		{
			// The detail page gets the tapped MFNewsInfo object itself.
			await navigation.PushAsync(new MFNewsDetailPage(news));
		}
	}
}
