/*
 * Backs the news detail screen for one MFNewsInfo. When the screen appears, the item is marked
 * read through the news manager and an UpdateNewsBadge message with its ID is sent. The close
 * button and back both leave the screen, closing the modal if the navigation's modal stack is not
 * empty and popping the page otherwise.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using LanvaRex.Common.Message;
using LibBizNews;
using MapFan.Base;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;

namespace MapFan.ViewModels.News
{
	/// <summary>
	/// お知らせ詳細画面ビューモデル
	/// </summary>
	public class MFNewsDetailViewModel : MFViewModelBase
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="navigation">お知らせ詳細画面のナビゲーション</param>
		/// <param name="news">表示するお知らせ</param>
		public MFNewsDetailViewModel(INavigation navigation, MFNewsInfo news)
		{
			// The navigation passed in is the one OnCloseButton pops later.
			this.navigation = navigation;
			this.News = news;

			// 背景をタップされても画面を閉じないように設定
			EnablePopoutViewByBackTapped = false;

			// 閉じるボタンをタップされた時にコールされるコマンド
			CloseButtonTappedCommand = new Command(OnCloseButton);
		}

		/// <summary>ナビゲーション</summary>
		private INavigation navigation;

		/// <summary>
		/// 表示するお知らせ
		/// </summary>
		public MFNewsInfo News { get; private set; }

		/// <summary>
		/// 閉じるボタンをタップされた時にコールされるコマンド
		/// </summary>
		public ICommand CloseButtonTappedCommand { get; private set; }

		/// <summary>
		/// 画面が表示されたときにコールされる
		/// </summary>
		protected override async void OnAppearing()
		{
			// Runs on every appearance, so the read status is updated each time the screen is
			// shown.
			await MarkAsRead();
		}

		/// <summary>
		/// 既読にして、メニューのバッジ更新を通知する
		/// </summary>
		public async Task MarkAsRead()
		{
			// The badge message is sent only after the read status update has finished.
			await MFNewsManager.Instance.UpdateReadStatus(News.NewsId, NewsStatus.Read);
			// Carries the news ID so the receiver can refresh just that entry.
			MessagingCenter.Send(new MFPropertyChangedMessage(MFPropertyChangedMessage.MFMessage.UpdateNewsBadge, News.NewsId),
				MFPropertyChangedMessage.MFMessage.UpdateNewsBadge.ToString());
		}

		/// <summary>
		/// 戻る時は、画面を破棄
		/// </summary>
		protected override void DisabledTappedBack()
		{
			// Back does the same as the close button.
			OnCloseButton();
		}

		/// <summary>
		/// 自画面を破棄(モーダルで表示された時はモーダルを閉じる)
		/// </summary>
		private async void OnCloseButton()
		{
			// With any page on the modal stack, the modal is closed; otherwise the page is popped
			// from the navigation stack.
			if (navigation.ModalStack.Count > 0)
			{
				await navigation.PopModalAsync();
			}
			else
			{
				await navigation.PopAsync();
			}
		}
	}
}
