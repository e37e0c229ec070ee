/*
 * Drives the account information screen of a Xamarin.Forms app. It shows the option-plan
 * membership text, the login label and the list of purchasable products, starts purchases, and
 * expands or collapses two explanatory sections built from string tables. Status comes from the
 * shared MFMemberManagerModel: each refresh asks it to update, and when it answers Updating the
 * view model waits for its UpdateStatusCompleted event instead. The page must call
 * CreateCheckBeforePurchaseLabel with its two StackLayouts before the section taps are used, and
 * OnAppearing and OnDisappearing attach and detach the purchase events. selectedProduct and
 * ShowIndicator mark a purchase in progress until one of those events ends it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;

using Xamarin.Forms;

using LibGoogleAnalytics;
using LibLog;

using MapFan.Base;
using MapFan.Common;
using MapFan.Models.Billing;
using MapFan.Pages;
using MapFan.Pages.Billing;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.Views;
using LanvaRex.Common;
using LanvaRex.Models.Billing;

#pragma warning disable 1591
namespace MapFan.ViewModels.Billing
{
	/// <summary>
	/// アカウント情報のビューモデルクラス
	/// </summary>
	internal class MFAccountInfoViewModel : MFViewModelBase
	{
		#region プロパティ

		/// <summary>
		/// 戻るボタン画像
		/// </summary>
		public ImageSource BackImage
		{
			get
			{
				// Calls MFUtility.Image on every read, and no field keeps the result; NextImage
				// works the same way.
				return MFUtility.Image(Images.CommonBackWhite);
			}
		}

		/// <summary>
		/// 次へボタン画像
		/// </summary>
		public ImageSource NextImage
		{
			get
			{
				return MFUtility.Image(Images.CommonShowNext);
			}
		}

		/// <summary>
		/// 月額コース開閉画像
		/// </summary>
		public ImageSource MonthlyCourseLabelOpenCloseImage
		{
			// The open and close animation callbacks swap this image once a section has fully
			// opened or closed; it starts as CommonListClose because the monthly section starts
			// open.
			get { return monthlyCourseLabelOpenCloseImage; }
			set { SetProperty(ref monthlyCourseLabelOpenCloseImage, value); }
		}

		/// <summary>
		/// 年間定期開閉画像
		/// </summary>
		public ImageSource YearTicketLabelOpenCloseImage
		{
			// Starts as CommonListOpen because CreateYearTicketLabel builds the year ticket
			// section hidden.
			get { return yearTicketLabelOpenCloseImage; }
			set { SetProperty(ref yearTicketLabelOpenCloseImage, value); }
		}

		/// <summary>
		/// オプションプラン会員ステータス表記
		/// </summary>
		public string MemberStatusDescription
		{
			// Heading line for the plan, set to the available, unavailable or unknown text by the
			// refresh methods.
			get { return memberStatusDescription; }
			set { SetProperty(ref memberStatusDescription, value); }
		}

		/// <summary>
		/// オプションプラン会員ステータス
		/// </summary>
		public string MemberStatus
		{
			// Empty unless the member is paying; then it holds one line per paid source, joined
			// with line breaks by RefreshMemberStatus.
			get { return memberStatus; }
			set { SetProperty(ref memberStatus, value); }
		}

		/// <summary>
		/// ログインステータス:未/済
		/// </summary>
		public string LoginStatus
		{
			// Holds either the plain login prompt or the login-now text formatted with the user
			// id; isLogin tracks which of the two is shown.
			get { return loginStatus; }
			set { SetProperty(ref loginStatus, value); }
		}

		/// <summary>
		/// 商品リスト
		/// </summary>
		public ObservableCollection<MFProductItemModel> ProductList
		{
			// The setter is never used here: refreshes clear and refill the collection created in
			// the constructor rather than assigning a new one.
			get { return productList; }
			set { SetProperty(ref productList, value); }
		}

		/// <summary>
		/// 商品リストの高さ
		/// </summary>
		public double ProductListHeight
		{
			// The product count times the cell height, plus a footer margin on Android; it is zero
			// while no list is shown.
			get { return productListHeight; }
			set { SetProperty(ref productListHeight, value); }
		}

		/// <summary>
		/// 商品リストの可視性
		/// </summary>
		public bool IsProductListVisible
		{
			// Stays false until a product request returns at least one item.
			get { return isProductListVisible; }
			set { SetProperty(ref isProductListVisible, value); }
		}

		/// <summary>
		/// 商品リストの表示メッセージ
		/// </summary>
		public string ProductListMessage
		{
			// Holds the updating, failure or payment-restricted message while the list is hidden,
			// and is emptied once products are shown.
			get { return productListMessage; }
			set { SetProperty(ref productListMessage, value); }
		}

		/// <summary>
		/// 戻るボタンタップコマンド
		/// </summary>
		public ICommand BackImageTappedCommand { get; private set; }

		/// <summary>
		/// ログインステータスラベルのタップコマンド
		/// </summary>
		public ICommand LoginStatusLabelTappedCommand { get; private set; }

		/// <summary>
		/// アイテムのタップコマンド
		/// </summary>
		public ICommand ItemTappedCommand { get; private set; }

		/// <summary>
		/// 月額コースラベルのタップコマンド
		/// </summary>
		public ICommand MonthlyCourseLabelTappedCommand { get; private set; }

		/// <summary>
		/// 年間定期ラベルのタップコマンド
		/// </summary>
		public ICommand YearTicketLabelTappedCommand { get; private set; }

		/// <summary>
		/// オプションプランについてラベルのタップコマンド
		/// </summary>
		public ICommand AboutOptionPlanLabelTappedCommand { get; private set; }

		/// <summary>
		/// 利用規約ラベルのタップコマンド
		/// </summary>
		public ICommand TermsLabelTappedCommand { get; private set; }

		/// <summary>
		/// プライバシポリシーラベルのタップコマンド
		/// </summary>
		public ICommand PrivacyPolicyLabelTappedCommand { get; private set; }

		/// <summary>
		/// 機種変更・復元について（Android)ラベルのタップコマンド
		/// </summary>
		public ICommand AboutModelChangeRestoreLabelTappedCommand { get; private set; }

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="navigation">ナビゲーションコントローラ</param>
		public MFAccountInfoViewModel(INavigation navigation)
			: this()
		{
			// Chains to the private constructor, so all defaults, commands and initial status
			// exist before navigation is stored; the tap handlers that push or pop pages use this
			// field.
			this.navigation = navigation;
		}

		#endregion

		#region メソッド

		/// <summary>
		/// 支払いボタンラベルの生成
		/// </summary>
		/// <param name="monthlyCourseStackLayout">月額コースのスタック</param>
		/// <param name="yearTicketStackLayout">年間定期のスタック</param>
		public void CreateCheckBeforePurchaseLabel(StackLayout monthlyCourseStackLayout, StackLayout yearTicketStackLayout)
		{
			// The tap handlers and animation callbacks read these fields directly, so this method
			// must run before any section label is tapped.
			this.monthlyCourseStackLayout = monthlyCourseStackLayout;
			this.yearTicketStackLayout = yearTicketStackLayout;

			// Each call appends new labels, so a second call would add every text again. The
			// monthly section ends up visible and the year section hidden.
			CreateMonthlyCourseLabel();
			CreateYearTicketLabel();
		}

		/// <summary>
		/// 画面表示時
		/// </summary>
		protected override void OnAppearing()
		{
			// AttachPurchaseEvent detaches before attaching, so each handler stays attached once
			// even when the screen appears repeatedly.
			AttachPurchaseEvent();
			// This is an async void call, so OnAppearing continues before the status update
			// finishes.
			RefreshAfterUpdateStatus();
			// Re-enables the login label, which TappedLoginStatusLabel disables when it pushes the
			// login page; coming back to this screen raises OnAppearing again.
			canExecuteCommand = true;

			MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenAccountInfo);
		}

		/// <summary>
		/// 画面非表示時
		/// </summary>
		protected override void OnDisappearing()
		{
			// From here until the next OnAppearing, purchase events from the member manager no
			// longer reach this view model.
			DetachPurchaseEvent();
		}

		/// <summary>
		/// 戻るボタンタップ時
		/// </summary>
		protected override void TappedBack()
		{
		}

		#endregion

		#region プライベートメソッド(初期化系)

		/// <summary>
		/// コンストラクタ
		/// </summary>
		private MFAccountInfoViewModel()
		{
			// The backing fields are written directly, so no change notification is raised for
			// these defaults; InitializeStatus later sets them again through the properties.
			memberStatusDescription = string.Empty;
			memberStatus = string.Empty;
			loginStatus = string.Empty;
			productList = new ObservableCollection<MFProductItemModel>();
			productListMessage = string.Empty;
			// -1 marks a section height as not yet measured; the open animations poll the layout
			// only while the value is negative.
			originalMonthlyCourceStackLayoutHeight = -1;
			originalYearTicketStackLayoutHeight = -1;
			// Each table maps a title to its paragraphs. The empty-string key holds the opening
			// paragraph, which gets no title label. The Android and iOS tables differ only in the
			// restore and stop-purchase texts.
			monthlyCourseContentsAndroid = new Dictionary<string, List<string>>
			{
				{
					string.Empty,
					new List<string> { Strings.AccountInfoMonthlyCourseTopDescription }
				},
				{
					Strings.AccountInfoMonthlyCourseUpdateTitle,
					new List<string> { Strings.AccountInfoMonthlyCourseUpdateDescription }
				},
				{
					Strings.AccountInfoRestoreTitle,
					new List<string> { Strings.AccountInfoRestoreDescriptionAndroid }
				},
				{
					Strings.AccountInfoPurchaseStopTitle,
					new List<string> { Strings.AccountInfoPurchaseStopDescriptionAndroid }
				},
			};
			monthlyCourseContentsiOS = new Dictionary<string, List<string>>
			{
				{
					string.Empty,
					new List<string> { Strings.AccountInfoMonthlyCourseTopDescription }
				},
				{
					Strings.AccountInfoMonthlyCourseUpdateTitle,
					new List<string> { Strings.AccountInfoMonthlyCourseUpdateDescription }
				},
				{
					Strings.AccountInfoRestoreTitle,
					new List<string> { Strings.AccountInfoMonthlyCourseRestoreDescriptioniOS }
				},
				{
					Strings.AccountInfoPurchaseStopTitle,
					new List<string> { Strings.AccountInfoPurchaseStopDescriptioniOS }
				},
			};
			// The Android year ticket table has two entries and no caution entry, unlike the iOS
			// table below.
			yearTicketContentsAndroid = new Dictionary<string, List<string>>
			{
				{
					string.Empty,
					new List<string> { Strings.AccountInfoYearTicketTopDescriptionAndroid }
				},
				{
					Strings.AccountInfoRestoreTitle,
					new List<string> { Strings.AccountInfoRestoreDescriptionAndroid }
				},
			};
			yearTicketContentsiOS = new Dictionary<string, List<string>>
			{
				{
					string.Empty,
					new List<string> { Strings.AccountInfoYearTicketTopDescriptioniOS }
				},
				{
					Strings.AccountInfoYearTicketCautionTitle,
					new List<string> { Strings.AccountInfoYearTicketCautionDescription }
				},
				{
					Strings.AccountInfoRestoreTitle,
					new List<string> { Strings.AccountInfoYearTicketRestoreDescriptioniOS }
				},
			};
			// InitializeStatus clears ProductList, so productList must be created above before
			// this call.
			InitializeCommand();
			InitializeStatus();
		}

		/// <summary>
		/// コマンド初期化
		/// </summary>
		private void InitializeCommand()
		{
			// The monthly image starts in the close state and the year image in the open state,
			// matching the visibility each section gets when its labels are created.
			MonthlyCourseLabelOpenCloseImage = MFUtility.Image(Images.CommonListClose);
			YearTicketLabelOpenCloseImage = MFUtility.Image(Images.CommonListOpen);

			BackImageTappedCommand = new Command(TappedBackImage);
			LoginStatusLabelTappedCommand = new Command(TappedLoginStatusLabel);
			// This is the only generic command: the list passes the tapped MFProductItemModel, and
			// TappedItem ignores a null item.
			ItemTappedCommand = new Command<MFProductItemModel>(TappedItem);
			MonthlyCourseLabelTappedCommand = new Command(TappedMonthlyCourseLabel);
			YearTicketLabelTappedCommand = new Command(TappedYearTicketLabel);
			AboutOptionPlanLabelTappedCommand = new Command(TappedAboutOptionPlanLabel);
			TermsLabelTappedCommand = new Command(TappedTermsLabel);
			PrivacyPolicyLabelTappedCommand = new Command(TappedPrivacyPolicyLabel);
			AboutModelChangeRestoreLabelTappedCommand = new Command(TappedAboutModelChangeRestoreLabel);
		}

		/// <summary>
		/// ステータス初期化
		/// </summary>
		private void InitializeStatus()
		{
			// These placeholder texts stay on screen until RefreshAfterUpdateStatus writes real
			// values when the screen appears.
			InitializeMemberStatus();
			InitializeLoginStatus();
			InitializeProductStatus();
		}

		/// <summary>
		/// 会員ステータス初期化
		/// </summary>
		private void InitializeMemberStatus()
		{
			MemberStatusDescription = Strings.AccountInfoOptionPlanUnavailable;
			MemberStatus = string.Empty;
		}

		/// <summary>
		/// ログインステータス初期化
		/// </summary>
		private void InitializeLoginStatus()
		{
			LoginStatus = Strings.AccountInfoLogin;
			isLogin = false;
		}

		/// <summary>
		/// プロダクトステータス初期化
		/// </summary>
		private void InitializeProductStatus()
		{
			// A hidden list with zero height and the updating message is what shows while the
			// first product request is pending.
			ProductList.Clear();
			ProductListHeight = 0;
			IsProductListVisible = false;
			ProductListMessage = Strings.AccountInfoUpdatingProductItemMessage;
		}

		/// <summary>
		/// ステータスの再表示:ステータス更新後
		/// </summary>
		private async void RefreshAfterUpdateStatus()
		{
			// Stays true through the Updating branch until UpdateStatusCompletedForRefresh clears
			// it; while it is true, a tap on the login label only shows a toast.
			isConfirmingAccountInfo = true;
			// When this returns Updating, the result is taken from the UpdateStatusCompleted event
			// instead of from this await.
			var status = await MFMemberManagerModel.Shared().UpdateStatus();
			switch (status)
			{
				case MFUpdateStatusResult.Updating:
					MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Updating");
					// Removing before adding keeps at most one subscription, even if the screen
					// appears again while the update is still running; the handler removes itself
					// when it fires.
					MFMemberManagerModel.Shared().UpdateStatusCompleted -= UpdateStatusCompletedForRefresh;
					MFMemberManagerModel.Shared().UpdateStatusCompleted += UpdateStatusCompletedForRefresh;
					// The early return leaves isConfirmingAccountInfo true and skips the log lines
					// below, which the event handler writes instead.
					return;
				case MFUpdateStatusResult.Succeeded:
					MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Succeeded");
					RefreshMemberStatus();
					RefreshLoginStatus();
					RefreshProductStatus();
					break;
				case MFUpdateStatusResult.Failed:
					MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Failed");
					RefreshMemberStatusFailed();
					RefreshLoginStatusFailed();
					RefreshProductStatusFailed();
					break;
				// Any other result leaves all displayed status untouched but still clears the
				// confirming flag below.
				default:
					break;
			}
			isConfirmingAccountInfo = false;
			// These debug lines record the manager's raw statuses after the refresh; the ticket
			// expiry is written as yyyy/MM/dd.
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, string.Format(
				"MemberStatusOfMFID={0}", MFMemberManagerModel.Shared().MemberStatusOfMFID.ToString()));
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, string.Format(
				"MemberStatusOfSubscription={0}", MFMemberManagerModel.Shared().MemberStatusOfSubscription.ToString()));
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, string.Format(
				"MemberStatusOfTicket={0}", MFMemberManagerModel.Shared().MemberStatusOfTicket.ToString()));
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, string.Format(
				"TicketExpiryTime={0:yyyy/MM/dd}", MFMemberManagerModel.Shared().TicketExpiryTime));
		}

		/// <summary>
		/// ステータス完了イベント:再表示
		/// </summary>
		/// <param name="sender">イベント送信者</param>
		/// <param name="args">イベント引数</param>
		private void UpdateStatusCompletedForRefresh(object sender, MFUpdateStatusCompletedEventArgs args)
		{
			// Unsubscribing first makes the handler fire only once; RefreshAfterUpdateStatus adds
			// it again if a later update also answers Updating.
			MFMemberManagerModel.Shared().UpdateStatusCompleted -= UpdateStatusCompletedForRefresh;
			// Completion may be raised off the UI thread, and the refresh changes bound state.
			Device.BeginInvokeOnMainThread(() =>
				{
					// A failed update still refreshes the login label, because
					// RefreshLoginStatusFailed reads IsLogin the same way as the success path.
					if (args.IsSuccess == true)
					{
						MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Succeeded");
						RefreshMemberStatus();
						RefreshLoginStatus();
						RefreshProductStatus();
					}
					else
					{
						MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Failed");
						RefreshMemberStatusFailed();
						RefreshLoginStatusFailed();
						RefreshProductStatusFailed();
					}
					// Cleared inside the main-thread callback, so the login label stays blocked
					// until the refreshed values are in place.
					isConfirmingAccountInfo = false;
				});
			// These lines run right after the callback is queued, so they may be logged before the
			// UI refresh has run.
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, string.Format(
				"MemberStatusOfMFID={0}", MFMemberManagerModel.Shared().MemberStatusOfMFID.ToString()));
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, string.Format(
				"MemberStatusOfSubscription={0}", MFMemberManagerModel.Shared().MemberStatusOfSubscription.ToString()));
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, string.Format(
				"MemberStatusOfTicket={0}", MFMemberManagerModel.Shared().MemberStatusOfTicket.ToString()));
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, string.Format(
				"TicketExpiryTime={0:yyyy/MM/dd}", MFMemberManagerModel.Shared().TicketExpiryTime));
		}

		/// <summary>
		/// 会員ステータスの再表示
		/// </summary>
		private void RefreshMemberStatus()
		{
			// Only Pay and Free are handled; any other MemberStatus keeps the previous texts and
			// only writes the debug log.
			if (MFMemberManagerModel.Shared().MemberStatus == MFMemberStatus.Pay)
			{
				// Worked case: MFID and ticket paid, subscription not, gives the premium line, a
				// line break, then the ticket text formatted with TicketExpiryTime. A line break
				// goes only before the second and later lines.
				var statuses = new StringBuilder();
				if (MFMemberManagerModel.Shared().MemberStatusOfMFID == MFMemberStatus.Pay)
				{
					statuses.Append(Strings.AccountInfoMapFanPremium);
				}
				if (MFMemberManagerModel.Shared().MemberStatusOfSubscription == MFMemberStatus.Pay)
				{
					if (statuses.Length > 0)
					{
						statuses.AppendLine();
					}
					statuses.Append(string.Format(Strings.AccountInfoSubscriptionFee));
				}
				if (MFMemberManagerModel.Shared().MemberStatusOfTicket == MFMemberStatus.Pay)
				{
					if (statuses.Length > 0)
					{
						statuses.AppendLine();
					}
					statuses.Append(string.Format(
						Strings.AccountInfoTicketFee, MFMemberManagerModel.Shared().TicketExpiryTime));
				}
				MemberStatusDescription = Strings.AccountInfoOptionPlanAvailable;
				MemberStatus = statuses.ToString();
			}
			else if (MFMemberManagerModel.Shared().MemberStatus == MFMemberStatus.Free)
			{
				MemberStatusDescription = Strings.AccountInfoOptionPlanUnavailable;
				MemberStatus = string.Empty;
			}
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, string.Format(
				"MemberStatusDescription={0},MemberStatus={1}", MemberStatusDescription, MemberStatus));
		}

		/// <summary>
		/// ログインステータスの再表示
		/// </summary>
		private void RefreshLoginStatus()
		{
			// isLogin is handed to the login page on tap, so it has to change together with the
			// label text.
			if (MFMemberManagerModel.Shared().IsLogin == true)
			{
				LoginStatus = string.Format(Strings.AccountInfoLoginNow, MFMemberManagerModel.Shared().MfidUserId);
				isLogin = true;
			}
			else
			{
				LoginStatus = Strings.AccountInfoLogin;
				isLogin = false;
			}
		}

		/// <summary>
		/// プロダクトステータスの再表示
		/// </summary>
		private async void RefreshProductStatus()
		{
			// When payments are not allowed, the product request is skipped and only the
			// restriction message is shown.
			if (MFMemberManagerModel.Shared().CanMakePayments() == true)
			{
				// RefreshProductStatus is async void, so its callers go on before the product list
				// arrives, and a later refresh can start while an earlier request is still
				// pending.
				var productItems = await MFMemberManagerModel.Shared().ProductRequestAsync();
				// A null result counts as a failed request and shows the same text as a failed
				// status update, including the network error message.
				if (productItems == null)
				{
					MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, "プロダクト一覧取得失敗");
					RefreshProductStatusFailed();
				}
				else if (productItems.Count == 0)
				{
					// An empty result gets a different Android suffix from the null case and no
					// network error message.
					MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Warn, "プロダクト一覧取得結果0件");
					IsProductListVisible = false;
					string productListMessageFormat = Strings.AccountInfoGettingProductFailed;
					if (Device.OS == TargetPlatform.Android)
					{
						productListMessageFormat += Strings.AccountInfoGettingProductFailedCheckAccountSuffix;
					}
					ProductListMessage = productListMessageFormat;
				}
				else
				{
					// Clearing first keeps items from piling up when the screen refreshes again,
					// for example after a purchase succeeds.
					ProductList.Clear();
					foreach (var item in productItems)
					{
						MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, string.Format(
							"product.Title={0},product.Price={1},product.CanBuy={2},product.IsTicket={3}", item.Title, item.Price, item.CanBuy.ToString(), item.IsTicket.ToString()));
						// The raw price is logged first, then Price is overwritten in place with
						// the buy-button text, which is what the listed item carries from then on.
						item.Price = string.Format(Strings.AccountInfoProductBuy, item.Price);
						ProductList.Add(item);
					}
					// Each height is converted with Convert.ToInt32; for three products this gives
					// three cell heights, plus one footer margin on Android.
					double productListHeight = productList.Count * Convert.ToInt32(Dimensions.CellHeight54);
					if (Device.OS == TargetPlatform.Android)
					{
						productListHeight += Convert.ToInt32(Dimensions.ListViewFooterMargin);
					}
					ProductListHeight = productListHeight;
					IsProductListVisible = true;
					ProductListMessage = string.Empty;
				}
			}
			else
			{
				MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Warn, "アプリ内購入機能制限");
				IsProductListVisible = false;
				ProductListMessage = Strings.AccountInfoCanNotMakePaymentsMessage;
			}
		}

		/// <summary>
		/// 会員ステータスの再表示：更新失敗後
		/// </summary>
		private void RefreshMemberStatusFailed()
		{
			// The unknown text replaces available or unavailable because the real plan status
			// could not be read.
			MemberStatusDescription = Strings.AccountInfoOptionPlanUnknown;
			MemberStatus = string.Empty;
		}

		/// <summary>
		/// ログインステータスの再表示：更新失敗後
		/// </summary>
		private void RefreshLoginStatusFailed()
		{
			// The manager's IsLogin is read the same way whether or not the update succeeded, so
			// the last known login state is shown.
			RefreshLoginStatus();
		}

		/// <summary>
		/// プロダクトステータスの再表示:更新失敗後
		/// </summary>
		private void RefreshProductStatusFailed()
		{
			IsProductListVisible = false;
			// On Android the text is the failure message, then the check-account-then text, then
			// the common network error; other platforms leave out the middle part.
			string productListMessageFormat = Strings.AccountInfoGettingProductFailed;
			if (Device.OS == TargetPlatform.Android)
			{
				productListMessageFormat += Strings.AccountInfoGettingProductFailedCheckAccountThen;
			}
			productListMessageFormat += Strings.CommonErrorMessageNetwork;
			ProductListMessage = productListMessageFormat;
		}

		/// <summary>
		/// 戻るボタンタップ時
		/// </summary>
		private async void TappedBackImage()
		{
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Back");
			// Pops this page off the navigation stack passed to the public constructor.
			await navigation.PopAsync();
		}

		/// <summary>
		/// ログインステータスラベルタップ時
		/// </summary>
		private async void TappedLoginStatusLabel()
		{
			// Checked before canExecuteCommand, so a tap during a status update shows the toast
			// even when the command is otherwise enabled.
			if (isConfirmingAccountInfo == true)
			{
				MFToast.Show(Strings.AccountInfoConfirming, MFToast.LENGTH_LONG);
				return;
			}
			if (canExecuteCommand == false)
			{
				return;
			}
			// Stays disabled until OnAppearing runs again, so repeated taps cannot push a second
			// login page while the first is opening.
			canExecuteCommand = false;
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Login");
			var page = new MFLoginPage();
			page.DisplayType = MFLoginDisplayType.AccountInfo;
			// Tells the login page the login state found by the last refresh.
			page.IsLogin = isLogin;
			await navigation.PushAsync(page);
		}

		/// <summary>
		/// アイテムタップ時
		/// </summary>
		/// <param name="item">アイテム</param>
		private void TappedItem(MFProductItemModel item)
		{
			if (item == null)
			{
				return;
			}
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, string.Format(
				"item.Title={0},item.Price={1},item.CanBuy={2},item.IsTicket={3}", item.Title, item.Price, item.CanBuy.ToString(), item.IsTicket.ToString()));
			// A non-null selectedProduct means a purchase is already running, so further taps are
			// ignored until PurchaseFinished clears it; items with CanBuy false are ignored as
			// well.
			if (item.CanBuy == true && selectedProduct == null)
			{
				// On iOS, a ticket purchase while iCloud is unavailable first shows a warning, and
				// the purchase goes on only from its OK button.
				if (Device.OS == TargetPlatform.iOS && item.IsTicket == true && MFMemberManagerModel.Shared().CanUseICloud() == false)
				{
					var dialogParams = new MFDialogParameter
					{
						Title = Strings.AccountInfoCanNotUseiCloudPaymentTitle,
						Message = Strings.AccountInfoCanNotUseiCloudPaymentMessage,
						PositiveButtonTitle = Strings.CommonPartsOK,
						PositiveEvent = () =>
						{
							RequestPaymentAfterUpdateStatus(item);
						}
					};
					DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance).Show(dialogParams);
				}
				else
				{
					RequestPaymentAfterUpdateStatus(item);
				}
			}
		}

		/// <summary>
		/// 購入ステータス更新後の購入リクエスト
		/// </summary>
		/// <param name="product">商品</param>
		private async void RequestPaymentAfterUpdateStatus(MFProductItemModel product)
		{
			// Set before the update, so RequestPayment, which may run later from the event
			// handler, knows what to buy, and so TappedItem rejects further taps.
			selectedProduct = product;
			// The indicator stays on until a purchase event or the already-paid dialog calls
			// PurchaseFinished.
			ShowIndicator = true;
			var status = await MFMemberManagerModel.Shared().UpdateStatus();
			// Updating the membership before buying lets RequestPayment spot a member who has
			// already paid.
			if (status == MFUpdateStatusResult.Updating)
			{
				// Same remove-then-add pattern as the refresh path, so one update completion
				// triggers at most one payment request.
				MFMemberManagerModel.Shared().UpdateStatusCompleted -= UpdateStatusCompletedForRequestPayment;
				MFMemberManagerModel.Shared().UpdateStatusCompleted += UpdateStatusCompletedForRequestPayment;
			}
			else
			{
				// Succeeded and Failed both go straight on, and RequestPayment then uses whatever
				// MemberStatus the manager holds.
				RequestPayment();
			}
		}

		/// <summary>
		/// ステータス完了イベント:購入リクエスト
		/// </summary>
		/// <param name="sender">イベント送信者</param>
		/// <param name="args">イベント引数</param>
		private void UpdateStatusCompletedForRequestPayment(object sender, MFUpdateStatusCompletedEventArgs args)
		{
			// Fires only once and moves to the main thread, because RequestPayment may show a
			// dialog and change bound state.
			MFMemberManagerModel.Shared().UpdateStatusCompleted -= UpdateStatusCompletedForRequestPayment;
			Device.BeginInvokeOnMainThread(() =>
				{
					RequestPayment();
				});
		}

		/// <summary>
		/// 購入リクエスト
		/// </summary>
		private void RequestPayment()
		{
			// Free members go on to the store purchase of selectedProduct; the result comes back
			// through the purchase events attached in OnAppearing.
			if (MFMemberManagerModel.Shared().MemberStatus == MFMemberStatus.Free)
			{
				MFMemberManagerModel.Shared().RequestPayment(selectedProduct);
			}
			else if (MFMemberManagerModel.Shared().MemberStatus == MFMemberStatus.Pay)
			{
				// For a paying member the dialog's OK refreshes the member text, marks every
				// listed product as not buyable and ends the purchase state, so later item taps
				// are ignored because CanBuy is false.
				var dialogParams = new MFDialogParameter
				{
					Title = string.Empty,
					Message = Strings.AccountInfoAlreadyPaidMember,
					PositiveButtonTitle = Strings.CommonPartsOK,
					PositiveEvent = () =>
					{
						RefreshMemberStatus();
						foreach (var item in productList)
						{
							item.CanBuy = false;
						}
						PurchaseFinished();
					}
				};
				DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance).Show(dialogParams);
			}
		}

		/// <summary>
		/// 購入成功イベント
		/// </summary>
		/// <param name="sender">イベント送信者</param>
		/// <param name="args">イベント引数</param>
		private void PurchaseSucceed(object sender, EventArgs args)
		{
			// Ends the purchase state before the full refresh, so the indicator is hidden while
			// status and products reload.
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Warn, "Succeed");
			PurchaseFinished();
			RefreshAfterUpdateStatus();
		}

		/// <summary>
		/// 購入エラーイベント
		/// </summary>
		/// <param name="sender">イベント送信者</param>
		/// <param name="args">イベント引数</param>
		private void PurchaseError(object sender, MFErrorEventArgs args)
		{
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, string.Format(
				"args.Code={0},args.Descriptions={1}", args.Code.ToString(), args.Description));
			// Errors, cancels and deferrals all end the purchase state without refreshing status
			// or products.
			PurchaseFinished();
		}

		/// <summary>
		/// 購入キャンセルイベント
		/// </summary>
		/// <param name="sender">イベント送信者</param>
		/// <param name="args">イベント引数</param>
		private void PurchaseCanceled(object sender, EventArgs args)
		{
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Warn, "Canceled");
			PurchaseFinished();
		}

		/// <summary>
		/// 保留イベント
		/// </summary>
		/// <param name="sender">イベント送信者</param>
		/// <param name="args">イベント引数</param>
		private void Deferred(object sender, EventArgs args)
		{
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Warn, "Deferred");
			PurchaseFinished();
		}

		/// <summary>
		/// 購入終了後の処理
		/// </summary>
		private void PurchaseFinished()
		{
			ShowIndicator = false;
			selectedProduct = null;
		}

		/// <summary>
		/// 購入イベント登録
		/// </summary>
		private void AttachPurchaseEvent()
		{
			// Detaching first keeps each handler attached at most once.
			DetachPurchaseEvent();
			MFMemberManagerModel.Shared().PurchaseSucceeded += PurchaseSucceed;
			MFMemberManagerModel.Shared().PurchaseError += PurchaseError;
			MFMemberManagerModel.Shared().PurchaseCanceled += PurchaseCanceled;
			MFMemberManagerModel.Shared().Deferred += Deferred;
		}

		/// <summary>
		/// 購入イベント登録解除
		/// </summary>
		private void DetachPurchaseEvent()
		{
			MFMemberManagerModel.Shared().PurchaseSucceeded -= PurchaseSucceed;
			MFMemberManagerModel.Shared().PurchaseError -= PurchaseError;
			MFMemberManagerModel.Shared().PurchaseCanceled -= PurchaseCanceled;
			MFMemberManagerModel.Shared().Deferred -= Deferred;
		}

		/// <summary>
		/// オプションプランについてラベル表示
		/// </summary>
		private void TappedAboutOptionPlanLabel()
		{
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "About option plan");
			// Unlike the terms and privacy labels, this one opens its URL on every platform.
			Device.OpenUri(new Uri(Strings.UrlMapFanWebAboutOptionPlan));
		}

		/// <summary>
		/// 利用規約ラベル表示
		/// </summary>
		private void TappedTermsLabel()
		{
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Tapped Terms");
			// Only iOS opens the terms page; on other platforms the tap only writes the log line.
			if (Device.OS == TargetPlatform.iOS)
			{
				Device.OpenUri(new Uri(Strings.UrlTerm));
			}
		}

		/// <summary>
		/// プライバシーポリシーラベル表示
		/// </summary>
		private void TappedPrivacyPolicyLabel()
		{
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Tapped Privacy Policy");
			// Like the terms label, this opens only on iOS.
			if (Device.OS == TargetPlatform.iOS)
			{
				Device.OpenUri(new Uri(Strings.UrlPrivacyPolicy));
			}
		}

		/// <summary>
		/// 機種変更・復元について（Android)ラベル表示
		/// </summary>
		private async void TappedAboutModelChangeRestoreLabel()
		{
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "About model change or restore");
			// The page is pushed only on iOS; other platforms only log the tap.
			if (Device.OS == TargetPlatform.iOS)
			{
				var page = new MFModelChangeRestorePage();
				await navigation.PushAsync(page);
			}
		}

		/// <summary>
		/// 月額コースラベルの生成
		/// </summary>
		private void CreateMonthlyCourseLabel()
		{
			// Picks the Android table on Android and the iOS table on every other platform.
			Dictionary<string, List<string>> contents = null;
			if (Device.OS == TargetPlatform.Android)
			{
				contents = monthlyCourseContentsAndroid;
			}
			else
			{
				contents = monthlyCourseContentsiOS;
			}
			foreach (var content in contents)
			{
				// The empty key gets no title label, so the top paragraph appears without a
				// heading.
				if (string.IsNullOrEmpty(content.Key) == false)
				{
					monthlyCourseStackLayout.Children.Add(CreateTitleLabel(content.Key));
				}
				foreach (var child in content.Value)
				{
					monthlyCourseStackLayout.Children.Add(CreateContentsLabel(child));
				}
			}
			// The monthly section starts expanded, matching the close image set in
			// InitializeCommand.
			monthlyCourseStackLayout.IsVisible = true;
		}

		/// <summary>
		/// 年間定期のラベル
		/// </summary>
		private void CreateYearTicketLabel()
		{
			Dictionary<string, List<string>> contents = null;
			if (Device.OS == TargetPlatform.Android)
			{
				contents = yearTicketContentsAndroid;
			}
			else
			{
				contents = yearTicketContentsiOS;
			}
			foreach (var content in contents)
			{
				if (string.IsNullOrEmpty(content.Key) == false)
				{
					yearTicketStackLayout.Children.Add(CreateTitleLabel(content.Key));
				}
				foreach (var child in content.Value)
				{
					yearTicketStackLayout.Children.Add(CreateContentsLabel(child));
				}
			}
			// The year section is built but starts hidden; its height is measured on its first
			// open.
			yearTicketStackLayout.IsVisible = false;
		}

		/// <summary>
		/// ラベルを生成：項目名
		/// </summary>
		/// <param name="title">項目名</param>
		/// <returns>ラベル</returns>
		private Label CreateTitleLabel(string title)
		{
			// Titles use size 16 with a top margin of 16. Content labels use size 12 with a top
			// margin of 8, so paragraphs sit closer to their title than a title sits to the block
			// above it.
			var label = new Label
			{
				Text = title,
				FontSize = Convert.ToDouble(16),
				TextColor = Color.Black,
			};
			label.Margin = new Thickness(
				Convert.ToDouble(16),
				Convert.ToDouble(16),
				Convert.ToDouble(16),
				Convert.ToDouble(0));

			return label;
		}

		/// <summary>
		/// ラベルを生成：項目内容
		/// </summary>
		/// <param name="contents">項目内容</param>
		/// <returns>ラベル</returns>
		private Label CreateContentsLabel(string contents)
		{
			var label = new Label
			{
				Text = contents,
				FontSize = Convert.ToDouble(12),
				TextColor = Color.Black,
			};
			label.Margin = new Thickness(
				Convert.ToDouble(16),
				Convert.ToDouble(8),
				Convert.ToDouble(16),
				Convert.ToDouble(0));

			return label;
		}

		/// <summary>
		/// 月額コースラベルタップ時
		/// </summary>
		private async void TappedMonthlyCourseLabel()
		{
			// Both section taps commit on monthlyCourseStackLayout under the same name, so this
			// one check ignores taps while either section is animating.
			if (AnimationExtensions.AnimationIsRunning(monthlyCourseStackLayout, LabelAnimationName) == true)
			{
				return;
			}
			Animation monthlyCourseLabelAnimation = null;
			Animation yearTicketLabelAnimation = null;
			// Opening one section first closes the other if it is open, so at most one stays
			// expanded; closing a section leaves the other as it is.
			if (monthlyCourseStackLayout.IsVisible == false)
			{
				if (yearTicketStackLayout.IsVisible == true)
				{
					yearTicketLabelAnimation = GetYearTicketLabelCloseAnimation();
				}
				// Made visible before the open animation is built, since that method reads the
				// layout's Height.
				monthlyCourseStackLayout.IsVisible = true;
				// This can return null when no positive height appears within the retries; then
				// only the other section's close animation, if any, runs.
				monthlyCourseLabelAnimation = await GetMonthlyCourseLabelOpenAnimation();
			}
			else
			{
				monthlyCourseLabelAnimation = GetMonthlyCourseLabelCloseAnimation();
			}

			uint rate = 0;
			uint yearTicketAnimationTime = 0;
			uint monthlyCourseAnimationTime = 0;
			if (yearTicketLabelAnimation != null)
			{
				// The field is shared with TappedYearTicketLabel and cleared in
				// LabelAnimationFinishCallback, so each run normally starts from a new Animation.
				if (animation == null)
				{
					animation = new Animation();
				}
				animation.Add(0, 1, yearTicketLabelAnimation);
				// The duration in milliseconds is the section height times 0.8, so a section 250
				// high takes 200 ms.
				yearTicketAnimationTime = (uint)(originalYearTicketStackLayoutHeight * LabelAnimationWeight);
			}
			if (monthlyCourseLabelAnimation != null)
			{
				if (animation == null)
				{
					animation = new Animation();
				}
				animation.Add(0, 1, monthlyCourseLabelAnimation);
				monthlyCourseAnimationTime = (uint)(originalMonthlyCourceStackLayoutHeight * LabelAnimationWeight);
			}
			if (animation != null)
			{
				// Both child animations span the whole run, from 0 to 1, so the longer one sets
				// the length: closing a section 250 high while opening one 100 high gives max(200,
				// 80) = 200 ms.
				rate = monthlyCourseAnimationTime > yearTicketAnimationTime ? monthlyCourseAnimationTime : yearTicketAnimationTime;
				// Frames come every 16 ms with linear easing, and the final lambda returns false,
				// so the animation does not repeat.
				animation.Commit(
					monthlyCourseStackLayout, LabelAnimationName, LabelAnimationRate, rate, Easing.Linear,
					LabelAnimationFinishCallback, () => false);
			}
		}

		/// <summary>
		/// 年間定期ラベルタップ時
		/// </summary>
		private async void TappedYearTicketLabel()
		{
			// Same steps as TappedMonthlyCourseLabel with the sections swapped. The animation is
			// still committed on the monthly layout, so this running check covers both sections.
			if (AnimationExtensions.AnimationIsRunning(monthlyCourseStackLayout, LabelAnimationName) == true)
			{
				return;
			}
			Animation monthlyCourseLabelAnimation = null;
			Animation yearTicketLabelAnimation = null;
			if (yearTicketStackLayout.IsVisible == false)
			{
				if (monthlyCourseStackLayout.IsVisible == true)
				{
					monthlyCourseLabelAnimation = GetMonthlyCourseLabelCloseAnimation();
				}
				yearTicketStackLayout.IsVisible = true;
				yearTicketLabelAnimation = await GetYearTicketLabelOpenAnimation();
			}
			else
			{
				yearTicketLabelAnimation = GetYearTicketLabelCloseAnimation();
			}

			uint rate = 0;
			uint yearTicketAnimationTime = 0;
			uint monthlyCourseAnimationTime = 0;
			if (yearTicketLabelAnimation != null)
			{
				if (animation == null)
				{
					animation = new Animation();
				}
				animation.Add(0, 1, yearTicketLabelAnimation);
				yearTicketAnimationTime = (uint)(originalYearTicketStackLayoutHeight * LabelAnimationWeight);
			}
			if (monthlyCourseLabelAnimation != null)
			{
				if (animation == null)
				{
					animation = new Animation();
				}
				animation.Add(0, 1, monthlyCourseLabelAnimation);
				monthlyCourseAnimationTime = (uint)(originalMonthlyCourceStackLayoutHeight * LabelAnimationWeight);
			}
			if (animation != null)
			{
				// As in the monthly tap, the longer of the two durations is used for the whole
				// run.
				rate = monthlyCourseAnimationTime > yearTicketAnimationTime ? monthlyCourseAnimationTime : yearTicketAnimationTime;
				animation.Commit(
					monthlyCourseStackLayout, LabelAnimationName, LabelAnimationRate, rate, Easing.Linear,
					LabelAnimationFinishCallback, () => false);
			}
		}
		#endregion

		#region プライベートメソッド（ラベルアニメーション）

		/// <summary>
		/// 月額コースアニメーションの取得
		/// </summary>
		/// <returns>月額コースアニメーション</returns>
		private async Task<Animation> GetMonthlyCourseLabelOpenAnimation()
		{
			Animation animation = null;
			// StackLayoutの高さ更新直後だと、StackLayoutの高さが取得出来ない場合があるため
			// その対応として、StackLayoutの高さが取得出来るまでループさせている。
			int tryCount = 0;
			// Polling happens only while the height is still -1; once a close animation has stored
			// a height, later opens reuse it without reading the layout.
			if (originalMonthlyCourceStackLayoutHeight < 0)
			{
				tryCount = 0;
				while (tryCount < TryGetStackLayoutHeightCountMax)
				{
					originalMonthlyCourceStackLayoutHeight = monthlyCourseStackLayout.Height;
					if (originalMonthlyCourceStackLayoutHeight > 0)
					{
						break;
					}
					// Up to 10 reads with a Task.Delay(1) pause between them; after that the field
					// keeps the last value read, and no animation is built unless it is positive.
					await Task.Delay(1);
					tryCount++;
				}
			}
			if (originalMonthlyCourceStackLayoutHeight > 0)
			{
				// Grows HeightRequest from 1 up to the stored height; monthlyOpenAnimationCallback
				// swaps the image when a step reaches that height.
				animation = new Animation(monthlyOpenAnimationCallback, 1, originalMonthlyCourceStackLayoutHeight);
			}
			return animation;
		}

		/// <summary>
		/// 年間定期アニメーションの取得
		/// </summary>
		/// <returns>年間定期アニメーション</returns>
		private async Task<Animation> GetYearTicketLabelOpenAnimation()
		{
			Animation animation = null;
			// StackLayoutの高さ更新直後だと、StackLayoutの高さが取得出来ない場合があるため
			// その対応として、StackLayoutの高さが取得出来るまでループさせている。
			int tryCount = 0;
			// Same polling as the monthly section, using the year ticket layout and its own stored
			// height.
			if (originalYearTicketStackLayoutHeight < 0)
			{
				tryCount = 0;
				while (tryCount < TryGetStackLayoutHeightCountMax)
				{
					originalYearTicketStackLayoutHeight = yearTicketStackLayout.Height;
					if (originalYearTicketStackLayoutHeight > 0)
					{
						break;
					}
					await Task.Delay(1);
					tryCount++;
				}
			}
			if (originalYearTicketStackLayoutHeight > 0)
			{
				animation = new Animation(yearOpenAnimationCallback, 1, originalYearTicketStackLayoutHeight);
			}
			return animation;
		}

		/// <summary>
		///月額コースアニメーションの取得 
		/// </summary>
		/// <returns>月額コースアニメーション</returns>
		private Animation GetMonthlyCourseLabelCloseAnimation()
		{
			// Records the current height, so the next open grows back to it without polling; the
			// animation shrinks from that height to 1, not 0.
			originalMonthlyCourceStackLayoutHeight = monthlyCourseStackLayout.Height;
			return new Animation(monthlyCloseAnimationCallback, monthlyCourseStackLayout.Height, 1);
		}

		/// <summary>
		///年間定期アニメーションの取得 
		/// </summary>
		/// <returns>年間定期アニメーション</returns>
		private Animation GetYearTicketLabelCloseAnimation()
		{
			// Same as the monthly close: the stored height is reused by the next open of the year
			// ticket section.
			originalYearTicketStackLayoutHeight = yearTicketStackLayout.Height;
			return new Animation(yearCloseAnimationCallback, yearTicketStackLayout.Height, 1);
		}

		/// <summary>
		/// アニメーション終了処理
		/// </summary>
		/// <param name="finalHeight">最終的な高さ</param>
		/// <param name="isCanceled">終了フラグ</param>
		private void LabelAnimationFinishCallback(double finalHeight, bool isCanceled)
		{
			// Releases the combined animation whether it finished or was canceled; neither
			// parameter is used.
			animation = null;
		}


		/// <summary>
		/// 月額タブオープンアニメーションコールバック
		/// </summary>
		/// <param name="height">高さ</param>
		private void monthlyOpenAnimationCallback(double height)
		{
			// HeightRequest is set on every step, so once opened, the layout keeps the explicit
			// height it was animated to.
			monthlyCourseStackLayout.HeightRequest = height;
			if (height == originalMonthlyCourceStackLayoutHeight)
			{
				// アニメーションが終わったら開閉画像変更
				MonthlyCourseLabelOpenCloseImage = MFUtility.Image(Images.CommonListClose);
			}
		}

		/// <summary>
		/// 月額タブクローズアニメーションコールバック
		/// </summary>
		/// <param name="height">高さ</param>
		private void monthlyCloseAnimationCallback(double height)
		{
			// Each step sets HeightRequest; the section is hidden only on the step whose value is
			// exactly 1, the end value of the close animation.
			monthlyCourseStackLayout.HeightRequest = height;
			if (height == 1)
			{
				// アニメーションが終わったら非表示にして開閉画像変更
				monthlyCourseStackLayout.IsVisible = false;
				MonthlyCourseLabelOpenCloseImage = MFUtility.Image(Images.CommonListOpen);
			}
		}

		/// <summary>
		/// 年間タブオープンアニメーションコールバック
		/// </summary>
		/// <param name="height">高さ</param>
		private void yearOpenAnimationCallback(double height)
		{
			// Mirrors monthlyOpenAnimationCallback for the year ticket section and its stored
			// height.
			yearTicketStackLayout.HeightRequest = height;
			if (height == originalYearTicketStackLayoutHeight)
			{
				// アニメーションが終わったら開閉画像変更
				YearTicketLabelOpenCloseImage = MFUtility.Image(Images.CommonListClose);
			}
		}

		/// <summary>
		/// 年間タブクローズアニメーションコールバック
		/// </summary>
		/// <param name="height">高さ</param>
		private void yearCloseAnimationCallback(double height)
		{
			// Mirrors monthlyCloseAnimationCallback: the year section is hidden only on the step
			// that reaches exactly 1.
			yearTicketStackLayout.HeightRequest = height;
			if (height == 1)
			{
				// アニメーションが終わったら非表示にして開閉画像変更
				yearTicketStackLayout.IsVisible = false;
				YearTicketLabelOpenCloseImage = MFUtility.Image(Images.CommonListOpen);
			}
		}

		#endregion

		#region メンバ変数

		/// <summary>
		/// ラベルアニメーション重み
		/// </summary>
		private const double LabelAnimationWeight = 0.8;

		/// <summary>
		/// ラベルアニメーションレート
		/// </summary>
		private const uint LabelAnimationRate = 16;

		/// <summary>
		/// ラベルアニメーション名
		/// </summary>
		private const string LabelAnimationName = "LabelAnimation";

		/// <summary>
		/// スタックの高さ取得のトライ回数最大
		/// </summary>
		private const int TryGetStackLayoutHeightCountMax = 10;

		/// <summary>
		/// 会員ステータス表記
		/// </summary>
		private string memberStatusDescription;

		/// <summary>
		/// 会員ステータス
		/// </summary>
		private string memberStatus;

		/// <summary>
		/// ログインステータス
		/// </summary>
		private string loginStatus;

		/// <summary>
		/// ログイン中フラグ
		/// </summary>
		private bool isLogin;

		/// <summary>
		/// 商品リスト
		/// </summary>
		private ObservableCollection<MFProductItemModel> productList;

		/// <summary>
		/// 商品リスト高さ
		/// </summary>
		private double productListHeight;

		/// <summary>
		/// 商品リストの可視フラグ
		/// </summary>
		private bool isProductListVisible;

		/// <summary>
		/// 商品リストの表示メッセージ
		/// </summary>
		private string productListMessage;

		/// <summary>
		/// 選択商品
		/// </summary>
		private MFProductItemModel selectedProduct;

		/// <summary>
		/// Navigation コントローラ
		/// </summary>
		private INavigation navigation;

		/// <summary>
		/// コマンド実行可否
		/// </summary>
		private bool canExecuteCommand;

		/// <summary>
		/// アカウント情報確認中フラグ
		/// </summary>
		private bool isConfirmingAccountInfo;

		/// <summary>
		/// 月額コース開閉画像
		/// </summary>
		private ImageSource monthlyCourseLabelOpenCloseImage;

		/// <summary>
		/// 年間定期開閉画像
		/// </summary>
		private ImageSource yearTicketLabelOpenCloseImage;

		/// <summary>
		/// アニメーション
		/// </summary>
		private Animation animation;

		/// <summary>
		/// 月額コースラベルのOpen前の高さ
		/// </summary>
		private double originalMonthlyCourceStackLayoutHeight;

		/// <summary>
		/// 年間定期ラベルのOpen前の高さ
		/// </summary>
		private double originalYearTicketStackLayoutHeight;

		/// <summary>
		/// 月額コースのスタック
		/// </summary>
		private StackLayout monthlyCourseStackLayout;

		/// <summary>
		/// 年間定期のスタック
		/// </summary>
		private StackLayout yearTicketStackLayout;

		/// <summary>
		/// 月額コースの内容:Android
		/// </summary>
		private readonly Dictionary<string, List<string>> monthlyCourseContentsAndroid;

		/// <summary>
		/// 月額コースの内容:iOS
		/// </summary>
		private readonly Dictionary<string, List<string>> monthlyCourseContentsiOS;

		/// <summary>
		/// 年間定期の内容:Android
		/// </summary>
		private readonly Dictionary<string, List<string>> yearTicketContentsAndroid;

		/// <summary>
		/// 年間定期の内容:iOS
		/// </summary>
		private readonly Dictionary<string, List<string>> yearTicketContentsiOS;

		#endregion
	}
}
#pragma warning restore 1591
