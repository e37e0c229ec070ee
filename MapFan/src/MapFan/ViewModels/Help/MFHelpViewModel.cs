/*
 * Drives the help list screen. The list comes from a data source model that reloads every time the
 * page appears, and the list is replaced whenever the model raises its load-finished event. Item
 * taps go through a command guarded by canExecuteCommand. The flag is cleared on each tap and set
 * again by OnAppearing, after opening the browser, or for items that do nothing, so repeated taps
 * are blocked while a page push is under way. Both the on-screen back button and the hardware back
 * path pop this page from the navigation stack that was passed in.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using LibLog;
using MapFan.Base;
using MapFan.Common;
using MapFan.Utility;
using MapFan.Models.Help;
using MapFan.Pages.Help;
using MapFan.Resources;
using Xamarin.Forms;
using MFCommon = MapFan.Common;

namespace MapFan.ViewModels.Help
{
	/// <summary>
	/// ヘルプ画面ビューモデル
	/// </summary>
	public class MFHelpViewModel : MFViewModelBase
	{
		//-------------------------------------------------
		// Constructor
		//-------------------------------------------------

		/// <summary>
		/// コンストラクタ
		/// </summary>
		private MFHelpViewModel()
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="navigation">ヘルプ画面のナビゲーション</param>
		public MFHelpViewModel(INavigation navigation)
		{
			// Every push and pop goes through this navigation, so it must not be null.
			this.navigation = navigation;
			// The handler is attached before the list is first read, so a load that finishes later
			// still replaces ItemList; until then the list holds whatever DataSource holds right
			// now.
			this.dataSourceModel.FinishedLoadDataSourceEvent += FinishedLoadDataSource;

			// リスト設定
			this.ItemList = this.dataSourceModel.DataSource;

			// 背景をタップされても画面を閉じないように設定
			EnablePopoutViewByBackTapped = false;

			// バックボタンをタップされた時にコールされるコマンド
			BackButtonTappedCommand = new Command(OnBackButton);

			// Itemがタップされた時にコールされるコマンド
			ItemTappedCommand = new Command<MFHelpListItemModelBase>(ItemTappedAction, CanExecute);
		}
		//-------------------------------------------------
		// Variables
		//-------------------------------------------------
		/// <summary>データソースのモデル</summary>
		private readonly MFHelpListDataSourceModel dataSourceModel
			= new MFHelpListDataSourceModel();

		// ナビゲーション
		private INavigation navigation;

		/// <summary>リストビュー</summary>
		private List<MFHelpListItemModelBase> itemList;

		/// <summary>リストのタップ障害対策フラグ（起動直後の連打防止用）</summary>
		private bool canExecuteCommand = true;
		//-------------------------------------------------
		// Properties
		//-------------------------------------------------

		/// <summary>
		/// バックボタン
		/// </summary>
		public ImageSource HeaderImage { get { return MFUtility.Image(Images.CommonBackWhite); } }


		/// <summary>
		/// リストビュー
		/// </summary>
		public List<MFHelpListItemModelBase> ItemList
		{
			get { return itemList; }
			set
			{
				this.SetProperty(ref itemList, value);
			}
		}

		/// <summary>
		/// バックボタンをタップされた時にコールされるコマンド
		/// </summary>
		public ICommand BackButtonTappedCommand { get; private set; }

		/// <summary>
		/// Itemがタップされた時にコールされるコマンド
		/// </summary>
		public ICommand ItemTappedCommand { get; private set; }

		//-------------------------------------------------
		// Method
		//-------------------------------------------------


		/// <summary>
		/// 画面が表示されたときにコールされる
		/// </summary>
		protected override void OnAppearing()
		{
			// リストのタップ障害対策
			canExecuteCommand = true;

			// The flag is re-enabled before reloading, so returning from a pushed help page makes
			// the list tappable again.
			this.dataSourceModel.LoadDataSource();
		}

		/// <summary>
		/// 戻る時は、画面を破棄
		/// </summary>
		protected override void DisabledTappedBack()
		{
			// The hardware back path closes the page, just like the on-screen back button.
			Dismiss();
		}

		/// <summary>
		/// 自画面を破棄
		/// </summary>
		private async void Dismiss()
		{
			// async void: callers do not wait for the pop, and an exception from PopAsync is not
			// returned to them.
			await navigation.PopAsync();
		}

		/// <summary>
		/// 「はじめてご利用の方へ」ページに遷移
		/// </summary>
		private async void PushToHowToUsePage()
		{
			// Pushed onto the same stack, so going back from it makes this page appear again, and
			// OnAppearing then re-enables taps.
			await navigation.PushAsync(new MFHowToUsePage());
		}

		/// <summary>
		/// 「アプリケーションについて」ページに遷移
		/// </summary>
		private async void PushToAboutMapFan()
		{
			await navigation.PushAsync(new MFAboutMapFanPage());
		}

		/// <summary>
		/// オンラインページへ遷移
		/// </summary>
		/// <param name="uri">オンラインページのURL</param>
		private void OpenBrowser(Uri uri)
		{
			// No page is pushed here, so taps are re-enabled immediately after handing the URL to
			// the system.
			Device.OpenUri(uri);

			// キャンセルとリストのタップ障害対策
			canExecuteCommand = true;
		}


		/// <summary>
		/// データソースモデルのロード完了
		/// </summary>
		/// <param name="sender">送信者</param>
		/// <param name="args">イベントオブジェクト</param>
		private void FinishedLoadDataSource(object sender, EventArgs args)
		{
			// データソースのリストを設定する
			this.ItemList = this.dataSourceModel.DataSource;
		}


		/// <summary>
		/// バックボタン押下時の処理
		/// </summary>
		/// <param name="sender">送信者</param>
		private void OnBackButton(object sender)
		{
			Dismiss();
		}

		/// <summary>
		/// Itemがタップされた時の処理
		/// </summary>
		/// <param name="item">選択したItem</param>
		private void ItemTappedAction(MFHelpListItemModelBase item)
		{
			// 念のためnullチェック
			if (item == null) return;

			// 重複防止
			canExecuteCommand = false;

			// Only AboutMapFan and HowToUse leave the flag false, until OnAppearing runs on
			// return; every other case sets it true again before returning.
			switch (item.ItemType)
			{
				// MapFanサイトを開く
				case Models.Help.MFHelpListItemType.ProductSite:
					OpenBrowser(new Uri(Strings.UrlOfficialPage));
					break;
			
				// 利用規約
				case Models.Help.MFHelpListItemType.Terms:
					OpenBrowser(new Uri(Strings.UrlTerm));
					break;

				// 地図データについて
				case Models.Help.MFHelpListItemType.AboutMapData:
					OpenBrowser(new Uri(Strings.UrlAboutMapData));
					break;

				// 会員規約
				case Models.Help.MFHelpListItemType.OrbisData:
					// 重複防止
					canExecuteCommand = true;

					// OrbisData opens nothing and only re-enables taps.
					break;

				// アプリケーションについて
				case Models.Help.MFHelpListItemType.AboutMapFan:
					this.PushToAboutMapFan();
					break;

				// はじめてご利用の方へ
				case Models.Help.MFHelpListItemType.HowToUse:
					this.PushToHowToUsePage();
					break;

				// An item type not listed above also re-enables taps, so the list never stays
				// locked.
				default:
					// バックしてきた場合も行く
					canExecuteCommand = true;
					break;
			}
		}

		/// <summary>
		/// アイテムタップ時に起動させるか否か
		/// </summary>
		/// <param name="arg">選択したItem</param>
		/// <returns>実行判定</returns>
		private bool CanExecute(MFHelpListItemModelBase arg)
		{
			// Ignores the tapped item and only reports the shared flag.
			return canExecuteCommand;
		}
	}
}
