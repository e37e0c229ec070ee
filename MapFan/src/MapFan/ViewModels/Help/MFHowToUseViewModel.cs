/*
 * Controls a help WebView page that loads a platform-specific help URL and shows an indicator
 * until the first navigation finishes. The Navigating handler remembers the event arguments when
 * the target URL contains one of the listed domains, and Navigated clears them. On a failed load,
 * a single error dialog is shown that pops the page when OK is tapped. Back first cancels a
 * pending help-domain load, then goes back in web history, and pops the page only when there is no
 * history; Close always pops.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using MapFan.Base;
using MapFan.Common;
using MapFan.Utility;
using MapFan.Resources;
using MapFan.Views.CustomRenderers;
using LanvaRex.Common;
using MFCommon=MapFan.Common;

namespace MapFan.ViewModels.Help
{
	/// <summary>
	/// 「ヘルプ」画面のViewModel
	/// </summary>
	public class MFHowToUseViewModel : MFViewModelBase
	{

	/// <summary>
	/// コンストラクタ
	/// </summary>
	private MFHowToUseViewModel()
	{
		// ヘルプのURLが有効かどうかの判定用。
		this.validDomainList = new List<string>
		{
			Strings.UrlHelpValidDomain,
			Strings.UrlHelpValidDomainTest,
		};
	}

	/// <summary>
	/// コンストラクタ
	/// </summary>
	/// <param name="navigation"> 遷移用Navigation</param>
	/// <param name="webView"></param>
	public MFHowToUseViewModel(INavigation navigation, MFWebView webView)
	{
		// ヘルプのURLが有効かどうかの判定用。
		this.validDomainList = new List<string>
		{
			Strings.UrlHelpValidDomain,
			Strings.UrlHelpValidDomainTest,
		};

		// Both navigation and webView must be non-null: the handlers subscribe to webView right
		// away, and back and close pop through navigation.
		this.navigation = navigation;
		this.webView = webView;
		// The indicator stays on until the first Navigated event, whatever its result.
		this.ShowIndicator = true;
		this.webView.Navigating += StartLoading;
		this.webView.Navigated += FinishWebViewLoading;

		// 背景をタップされても画面を閉じないように設定
		EnablePopoutViewByBackTapped = false;

		// バックボタンをタップされたときにコールされるコマンドの設定
		BackButtonTappedCommand = new Command(OnBackButton);

		// 閉じるボタンをタップされたときにコールされるコマンドの設定
		CloseButtonTappedCommand = new Command(OnCloseButton);
	}

		/// <summary>タップ障害対策</summary>
		private bool isShowAlertDialog = false;

		///<summary>遷移用Navigation</summary>
		INavigation navigation;

		/// <summary>WebView</summary>
		private MFWebView webView;

		///<summary>ナビゲーションイベントキャンセル判定</summary>
		private WebNavigatingEventArgs navigationEventArgs = null;

		/// <summary>ヘルプのURLが有効かどうかの判定用リスト</summary>
		List<string> validDomainList;


		//-------------------------------------------------
		// Properties
		//-------------------------------------------------

		/// <summary>
		/// バックボタン
		/// </summary>
		public ImageSource HeaderImage { get { return MFUtility.Image(Images.CommonBackWhite); } }

		/// <summary>
		/// ヘルプのURL
		/// </summary>
		public string HelpUrl
		{
			// Only Android is tested, so every other platform gets the iOS URL.
			get
			{
				// デバイスがAndroidとiOSで使用するURLを分ける
				if (Device.OS == TargetPlatform.Android)
				{
					return Strings.UrlGBHelpDroid;
				}
				else // iOS
				{
					return Strings.UrlGBHelpIos;
				}
			}
		}

		/// <summary>
		/// バックボタンをタップされたときにコールされるコマンド
		/// </summary>
		public ICommand BackButtonTappedCommand { get; private set; }

		/// <summary>
		/// 閉じるボタンをタップされたときにコールされるコマンド
		/// </summary>
		public ICommand CloseButtonTappedCommand { get; private set; }


		//-------------------------------------------------
		// Method
		//-------------------------------------------------

		/// <summary>
		/// 戻る時の処理（Android）
		/// </summary>
		protected override void DisabledTappedBack()
		{
			// 前に戻れるなら戻り、無理なら閉じる
			GoBackIfNeededPopout ();
		}

		/// <summary>
		/// 戻る画面を開いてから閉じる処理
		/// </summary>
		protected override void TappedBack()
		{
			// 「ヘルプ」画面に戻る
			navigation.PopAsync ();
		}

		/// <summary>
		/// ロードが開始されたときの処理
		/// </summary>
		/// <param name="sender">送信者</param>
		/// <param name="args">イベント情報オブジェクト</param>
		private void StartLoading(object sender, WebNavigatingEventArgs args)
		{
			// URLの有効性を判定する
			if( IsContainsValidDomain(args.Url) )
			{
				// キャンセルできるように判定する
				this.navigationEventArgs = args;
			}
		}

		/// <summary>
		/// Webブラウザの読み込み完了処理
		/// </summary>
		/// <param name="sender">送信者</param>
		/// <param name="args">イベント情報オブジェクト</param>
		private void FinishWebViewLoading(object sender, WebNavigatedEventArgs args)
		{
			// バーを非表示にする
			this.ShowIndicator = false;

			// Every result clears the stored arguments, so a back press after loading has finished
			// never tries to cancel. Failure, Timeout and any other value also show the error
			// dialog.
			switch (args.Result)
			{
				// 正常終了時
				case WebNavigationResult.Success:
				case WebNavigationResult.Cancel:
					this.navigationEventArgs = null;
					break;

				case WebNavigationResult.Failure:
				case WebNavigationResult.Timeout:
				default:
					this.navigationEventArgs = null;
					// エラーダイアログ表示
					ShowLoadingErrorDialog();
					break;
			}
		}

		/// <summary>
		/// ページを戻る、前に戻れなかったらビューが消える
		/// </summary>
		private void GoBackIfNeededPopout()
		{
			// Pending arguments exist only between Navigating for a help-domain URL and its
			// Navigated event. In that window, back cancels and stops the load, and the press is
			// used up without going back or popping.
			if (this.navigationEventArgs != null)
			{
				// キャンセルを叩く
				this.navigationEventArgs.Cancel = true;

				//webViewのアニメーションを止める
				webView.StopLoading();

				// 値をリセットする
				this.navigationEventArgs = null;

				return;
			}


			//前に戻れるなら戻る
			//MFCanGoBackはページまで考慮した上でのCanBack
			if (webView.MFCanGoBack)
			{
				// MFCanGoBack decides whether the WebView has earlier history to return to.
				webView.GoBack();
			}
			else //前に戻れないならビューを閉じる
			{
				// With no web history left, back closes this page and returns to the help list.
				navigation.PopAsync();
			}
		}

		/// <summary>
		/// 有効なドメインを含むか判定
		/// </summary>
		/// <param name="url">URL</param>
		private bool IsContainsValidDomain(string url)
		{
			// 有効なドメインのURLであることを、保険として検証する。
			foreach ( string domain in this.validDomainList )
			{
				// 部分文字列チェック
				if( url.Contains(domain) ) return true;
			}
			// Plain substring matching: the domain text may appear anywhere in the URL, including
			// its path or query, and still count.
			return false;
		}

		/// <summary>
		/// Webブラウザの読み込みエラーダイアログの表示
		/// </summary>
		private void ShowLoadingErrorDialog()
		{
			// Only one dialog can be open at a time; the lock is released only by the dialog's OK
			// handler.
			if (this.isShowAlertDialog)
			{
				// 連打対策。重複してダイアログを表示しない。
				return;
			}

			// ロックする
			this.isShowAlertDialog = true;

			// Androidの場合
			if (Device.OS == TargetPlatform.Android)
			{
				// WebViewを非表示にする。
				//（でないと、エラーダイアログがWebViewの後ろに表示され、タップしたように見えるのを防げない）
				this.webView.IsVisible = false;
			}

			// The dialog is built and shown on the main thread, while the Android WebView hiding
			// above runs on the calling thread first.
			Device.BeginInvokeOnMainThread(() =>
			{
				var dialog = DependencyService.Get<MFCommon.MFISimpleAlertDialog>();
				var parameter = new MFDialogParameter();
				parameter.Title = Strings.CommonErrorTitleNetwork;
				parameter.Message = Strings.CommonErrorMessageFailedGettingContents;
				parameter.PositiveButtonTitle = Strings.CommonPartsOK;
				// ロック解除イベントを登録
				parameter.PositiveEvent = () =>
				{
					// ロック解除
					this.isShowAlertDialog = false;

					// 「ヘルプ」画面に戻る
					navigation.PopAsync();
				};
				// After OK, the lock is cleared and the page is popped, so the user returns to the
				// help list rather than staying on the failed page.
				dialog.Show(parameter);
			});
		}

		/// <summary>
		/// バックボタン押下時の処理
		/// </summary>
		/// <param name="sender">送信者</param>
		private void OnBackButton(object sender)
		{
			// 前に戻れるならもどり、無理なら閉じる
			GoBackIfNeededPopout ();
		}

		/// <summary>
		/// 閉じるボタン押下時の処理
		/// </summary>
		/// <param name="sender">送信者</param>
		private void OnCloseButton(object sender)
		{
			// 「ヘルプ」画面に戻る
			navigation.PopAsync ();
		}
	}
}
