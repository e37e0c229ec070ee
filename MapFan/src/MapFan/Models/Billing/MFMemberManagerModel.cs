/*
 * Decides whether the user is a paying member from three independent sources (store tickets, store
 * subscriptions and a login account on an authentication server) and derives per-feature access
 * from them. The single instance returned by Shared() subscribes to the in-app billing manager's
 * events, reloads expiry times, tokens and statuses from user preferences, and writes each change
 * back there. UpdateStatus first fetches the current time from a time server, because every expiry
 * check compares against that server time; until it arrives, nowTime stays DateTime.MaxValue and
 * the status updaters return early. Billing callbacks are re-raised as this class's own events,
 * and purchase and restore successes are raised on the main thread only after the matching status
 * has been refreshed. For members who are not paying, UpdateOpenFunction reads per-feature free
 * flags from an HTML page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using HtmlAgilityPack;
using LibBizInAppBilling;
using LibBizLanvaRexIdAuthenticationApi;
using LibBizLanvaRexIdAuthenticationApi.Common;
using LibHttp;
using LibHttp.Common;
using LibInAppBilling;
using MapFan.Base;
using MapFan.Common;
using LanvaRex.Common.Message;
using MapFan.Models.UserPreference;
using MapFan.Resources;
using Xamarin.Forms;
using LanvaRex.Models.Billing;
using GoogleAnalytics = LibGoogleAnalytics.MFAnalytics;

namespace MapFan.Models.Billing
{
	/// <summary>
	/// Member manager model.
	/// </summary>
	public class MFMemberManagerModel : MFModelBase
	{
		#region メンバ変数
		/// <summary>
		/// ネットワークリクエストタイムアウト
		/// </summary>
		const int MFTimeRequestTimeOut = 30000; // 30 seconds

		/// <summary>
		/// シングルトンインスタンス
		/// </summary>
		static MFMemberManagerModel instance = null;

		/// <summary>
		/// 時間チェック用httpマネージャ
		/// </summary>
		private MFHttpManager httpManagerForTime;

		/// <summary>
		/// 機能開放チェック用httpマネージャ
		/// </summary>
		private MFHttpManager httpManagerForOpenFunction;

		/// <summary>
		/// GBサイトから取得した現在時刻
		/// </summary>
		private DateTime nowTime = DateTime.MaxValue;

		/// <summary>
		/// チケット有効期限
		/// </summary>
		private DateTime ticketExpiryTime = DateTime.MaxValue;
		/// <summary>
		/// チケット有効期限
		/// </summary>
		public DateTime TicketExpiryTime
		{
			// Starts at MaxValue. LoadPreference replaces it with the expiry computed from the
			// last saved ticket, or with MinValue when there is no usable history. The setter
			// raises a change notification through SetProperty.
			get { return ticketExpiryTime; }
			private set { SetProperty(ref ticketExpiryTime, value, "TicketExpiryTime"); }
		}

		/// <summary>
		/// チケット会員ステータス
		/// </summary>
		private MFMemberStatus memberStatusOfTicket = MFMemberStatus.Free;
		/// <summary>
		/// チケット会員ステータス
		/// </summary>
		public MFMemberStatus MemberStatusOfTicket
		{
			// Recomputed by UpdateTicketStatus from TicketExpiryTime against server time and
			// stored as an int by SaveMemberStatusOfTicket.
			get { return memberStatusOfTicket; }
			private set { SetProperty(ref memberStatusOfTicket, value, "MemberStatusOfTicket"); }
		}

		/// <summary>
		/// サブスクリプションの有効期限
		/// </summary>
		private DateTime subscriptionExpiryTime = DateTime.MaxValue;

		/// <summary>
		/// サブスクリプション会員ステータス
		/// </summary>
		private MFMemberStatus memberStatusOfSubscription = MFMemberStatus.Free;
		/// <summary>
		/// サブスクリプション会員ステータス
		/// </summary>
		public MFMemberStatus MemberStatusOfSubscription
		{
			// Recomputed by UpdateSubscriptionStatus. It is Pay only while subscriptionExpiryTime
			// is later than nowTime.
			get { return memberStatusOfSubscription; }
			private set { SetProperty(ref memberStatusOfSubscription, value, "MemberStatusOfSubscription"); }
		}

		/// <summary>
		/// mfid有効期限
		/// </summary>
		private DateTime mfidExpiryTime = DateTime.MaxValue;

		/// <summary>
		/// mfid会員ステータス
		/// </summary>
		private MFMemberStatus memberStatusOfMFID = MFMemberStatus.Free;
		/// <summary>
		/// mfid会員ステータス
		/// </summary>
		public MFMemberStatus MemberStatusOfMFID
		{
			// Set to Pay or Free by UpdateMFIDStatus, and forced to Free by MfidLogout and by a
			// failed login.
			get { return memberStatusOfMFID; }
			private set { SetProperty(ref memberStatusOfMFID, value, "MemberStatusOfMFID"); }
		}

		/// <summary>
		/// mfid会員ステータス更新時間
		/// </summary>
		private DateTime memberStatusOfMFIDUpdateTime = DateTime.MinValue;

		/// <summary>
		/// mfidトークン有効期限
		/// </summary>
		private DateTime mfidTokenExpiryTime = DateTime.MaxValue;

		/// <summary>
		/// アクセストークン
		/// </summary>
		private string accessToken = string.Empty;
		/// <summary>
		/// アクセストークン
		/// </summary>
		public string AccessToken
		{
			// A non-empty value is what IsLogin tests. It is replaced on a token refresh and on
			// login, and cleared by MfidLogout.
			get { return accessToken; }
			private set { SetProperty(ref accessToken, value, "AccessToken"); }
		}

		/// <summary>
		/// mfidのユーザーid
		/// </summary>
		private string mfidUserId = string.Empty;
		/// <summary>
		/// mfidのユーザーid
		/// </summary>
		public string MfidUserId
		{
			// Filled from the LoginId returned by the user-info request and cleared on logout.
			get { return mfidUserId; }
			private set { SetProperty(ref mfidUserId, value, "MfidUserId"); }
		}

		/// <summary>
		/// mfidのcustomerid
		/// </summary>
		private string mfCustomerId = string.Empty;
		/// <summary>
		/// mfidのcustomerid
		/// </summary>
		public string MfCustomerId
		{
			// Holds the value derived from the server's user Id in GetMfidUserInfo and is
			// persisted by SaveMfidInfo.
			get { return mfCustomerId; }
			private set { SetProperty(ref mfCustomerId, value, "MfCustomerId"); }
		}

		/// <summary>
		/// 最新更新トークン
		/// </summary>
		private string refreshToken = string.Empty;

		/// <summary>
		/// 地図ダウンロード開放フラグ
		/// </summary>
		private bool isMapDownloadFree = false;
		/// <summary>
		/// 地図ダウンロード開放フラグ
		/// </summary>
		public bool IsMapDownloadFree
		{
			// The five feature flags are set only by ParseOpenFunction. They start false for each
			// instance and are never written to preferences.
			get { return isMapDownloadFree; }
			private set { SetProperty(ref isMapDownloadFree, value, "IsMapDownloadFree"); }
		}

		/// <summary>
		/// vics開放フラグ
		/// </summary>
		private bool isVicsFree = false;

		/// <summary>
		/// vics開放フラグ
		/// </summary>
		public bool IsVicsFree
		{
			// Read by CanUseVics only when MemberStatus is not Pay.
			get { return isVicsFree; }
			private set { SetProperty(ref isVicsFree, value, "IsVicsFree"); }
		}

		/// <summary>
		/// オルビス開放フラグ
		/// </summary>
		private bool isOrbisFree = false;

		/// <summary>
		/// オルビス開放フラグ
		/// </summary>
		public bool IsOrbisFree
		{
			get { return isOrbisFree; }
			private set { SetProperty(ref isOrbisFree, value, "IsOrbisFree"); }
		}

		/// <summary>
		/// ガソリンスタンド開放フラグ
		/// </summary>
		private bool isGasStationFree = false;

		/// <summary>
		/// ガソリンスタンド開放フラグ
		/// </summary>
		public bool IsGasStationFree
		{
			get { return isGasStationFree; }
			private set { SetProperty(ref isGasStationFree, value, "IsGasStationFree"); }
		}

		/// <summary>
		/// 駐車場開放フラグ
		/// </summary>
		private bool isParkingFree = false;

		/// <summary>
		/// 駐車場開放フラグ
		/// </summary>
		public bool IsParkingFree
		{
			get { return isParkingFree; }
			private set { SetProperty(ref isParkingFree, value, "IsParkingFree"); }
		}

		/// <summary>
		/// 再認証情報人の最後の失効エラータイプ
		/// </summary>
		private MFIdAuthenticationApiErrorType? mfidLastErrorType = null;
		/// <summary>
		/// 再認証情報人の最後の失効エラータイプ
		/// </summary>
		public MFIdAuthenticationApiErrorType? MfidLastErrorType
		{
			// Cleared to null after a successful user-info request or login. Otherwise it holds
			// the error type of the last failure.
			get { return mfidLastErrorType; }
			private set {  SetProperty(ref mfidLastErrorType, value, "MfidLastErrorType"); }
		}

		/// <summary>
		/// 再認証情報人の最後の失効エラーメッセージ
		/// </summary>
		private string mfidLastErrorMessage = null;
		/// <summary>
		/// 再認証情報人の最後の失効エラーメッセージ
		/// </summary>
		public string MfidLastErrorMessage
		{
			// Holds either the server's own message (login) or a localized text chosen by
			// MfidErrorMessageFromCode. Successful calls set it to an empty string.
			get { return mfidLastErrorMessage; }
			private set { SetProperty(ref mfidLastErrorMessage, value, "MfidLastErrorMessage"); }
		}

		#endregion

		#region イベント
		/// <summary>
		/// 支払い成功
		/// </summary>
		public event MFNortifyEventHander PurchaseSucceeded;

		/// <summary>
		/// 支払い失敗
		/// </summary>
		public event MFErrorEventHandler PurchaseError;

		/// <summary>
		/// 支払いキャンセル
		/// </summary>
		public event MFNortifyEventHander PurchaseCanceled;

		/// <summary>
		/// リストア成功
		/// </summary>
		public event MFRestoreCompletedEventHandler RestoreCompleted;

		/// <summary>
		/// リストア失敗
		/// </summary>
		public event MFErrorEventHandler RestoreError;

		/// <summary>
		/// その他エラー
		/// </summary>
		public event MFErrorEventHandler OtherError;

		/// <summary>
		/// 継続処理
		/// </summary>
		public event MFNortifyEventHander Deferred;

		/// <summary>
		/// 状態更新完了リスナー
		/// </summary>
		public event MFUpdateStatusCompletedEventHandler UpdateStatusCompleted;

		#endregion

		/// <summary>
		/// 再認証鯖アクセスクラス
		/// </summary>
		private MFIdAuthenticationApiManager mfidManager = null;

		/// <summary>
		/// 内部課金アクセスクラス
		/// </summary>
		private MFInAppBillingManager manager = null;

		/// <summary>
		/// iCloud利用可フラグ
		/// </summary>
		public bool CanUseICloud()
		{
			// Passes straight through to the static check on the billing manager.
			return MFInAppBillingManager.CanUseICloud ();
		}
			
		/// <summary>
		/// チケット情報
		/// </summary>
		private MFPayingMemberInfo ticketInfo = null;

		/// <summary>
		/// mfidログイン状態判定フラグ
		/// </summary>
		public bool IsLogin
		{
			// Tests only that a token is present, not whether it has expired. An expired token is
			// replaced lazily by RefreshMfidTokenAsync.
			get{ return string.IsNullOrEmpty (accessToken) == false;}
		}

		/// <summary>
		/// 会員判定
		/// </summary>
		public MFMemberStatus MemberStatus
		{
			get
			{
				// Any one paid source is enough. For example, ticket Free, subscription Free and
				// account Pay gives Pay. Only all three Free gives Free.
				if( memberStatusOfTicket == MFMemberStatus.Pay || 
					memberStatusOfSubscription == MFMemberStatus.Pay ||
					memberStatusOfMFID == MFMemberStatus.Pay ) {
					return MFMemberStatus.Pay;
				}
				return MFMemberStatus.Free;
			}
		}

		/// <summary>
		/// 地図ダウンロードを利用出来るか否か
		/// </summary>
		public bool CanUseMapDownload
		{
			get{
				// Paying members always get the feature. Others depend on the server-published
				// free flag. The four properties below follow the same rule with their own flags.
				if( MemberStatus == MFMemberStatus.Pay ) {
					return true;
				}
				return isMapDownloadFree;
			}
		}

		/// <summary>
		/// VICS情報を利用出来るか否か
		/// </summary>
		public bool CanUseVics
		{
			get{
				// Same rule as CanUseMapDownload, using isVicsFree.
				if( MemberStatus == MFMemberStatus.Pay ) {
					return true;
				}
				return isVicsFree;
			}
		}

		/// <summary>
		/// ORBIS情報を利用出来るか否か
		/// </summary>
		public bool CanUseOrbis
		{
			get{
				// Same rule, using isOrbisFree.
				if( MemberStatus == MFMemberStatus.Pay ) {
					return true;
				}
				return isOrbisFree;
			}
		}

		/// <summary>
		/// ガソリンスタンド情報を利用出来るか否か
		/// </summary>
		public bool CanUseGasStation
		{
			get{
				// Same rule, using isGasStationFree.
				if( MemberStatus == MFMemberStatus.Pay ) {
					return true;
				}
				return isGasStationFree;
			}
		}

		/// <summary>
		/// 駐車場情報を利用出来るか否か
		/// </summary>
		public bool CanUseParking
		{
			get{
				// Same rule, using isParkingFree.
				if( MemberStatus == MFMemberStatus.Pay ) {
					return true;
				}
				return isParkingFree;
			}
		}


		/// <summary>
		/// 初回状態更新フラグ
		/// </summary>
		private bool isUpdateStatusFirstTime = true;

		/// <summary>
		/// 状態更新処理フラグ
		/// </summary>
		private bool isUpdateStatus = false;

		/// <summary>
		/// 機能開放更新処理フラグ
		/// </summary>
		private bool isUpdateOpenFunction = false;

		/// <summary>
		/// mfidのアクセストークン更新フラグ
		/// </summary>
		private bool isUpdateingToken = false;

		/// <summary>
		/// mfidのユーザー情報取得フラグ
		/// </summary>
		private bool isGettingMfidInfo = false;

		#region コンストラクタ
		/// <summary>
		/// Initializes a new instance of the <see cref="MapFan.Models.Billing.MFMemberManagerModel"/> class.
		/// </summary>
		private MFMemberManagerModel ()
		{
			// The instance field is set at the start of construction, and Shared() then assigns
			// the same object again.
			instance = this;
			// manager is still null at this point, so a new billing manager is always created here
			// with the licence key resource.
			manager = manager ?? new MFInAppBillingManager (Strings.InAppBillingAndroidLicenceKey);
			// Must run after the manager exists, because it subscribes this object's handlers to
			// the manager's events.
			SetupEvent ();
			// The authentication client uses the same 30-second timeout as the time and feature
			// requests.
			mfidManager = new MFIdAuthenticationApiManager {
				Url = Strings.UrlMapFanAuthApi,
				Timeout = MFTimeRequestTimeOut
			};
			// Restores the persisted state last. Apart from TicketExpiryTime, it assigns fields
			// directly, so no change notifications are raised during startup.
			LoadPreference ();
		}

		/// <summary>
		/// 初回ロード
		/// </summary>
		private void LoadPreference ()
		{
			// チケット利用履歴
			var ticketInfoListString = MFUserPreferenceModel.Instance.TicketHistory;
			// No saved history leaves the expiry at MinValue, so any server time makes the ticket
			// status Free.
			if (ticketInfoListString != string.Empty) {
				// 現状のチケット課金状態
				var infoList = MFPayingMemberInfo.Decode (ticketInfoListString);
				if(infoList != null && infoList.Count > 0) {
					// The last entry is treated as the current ticket, because AddPaymentHistory
					// appends new purchases at the end. It is cached for UpdateStatus to pass to
					// the billing manager.
					ticketInfo = infoList.Last ();
					TicketExpiryTime = MFInAppBillingManager.CalculationExpiryTimeFromTicketInfo (ticketInfo);
				}
				else{
					ticketExpiryTime = DateTime.MinValue;
				}
			} else {
				ticketExpiryTime = DateTime.MinValue;
			}
			// サブスクリプション有効期限
			var subscriptionExpiryTimeLong = MFUserPreferenceModel.Instance.SubscriptionExpiryTime;
			// A stored 0 means no subscription was ever saved, so the expiry becomes MinValue and
			// counts as expired.
			if( subscriptionExpiryTimeLong != 0 ) {
				subscriptionExpiryTime = DateTime.FromBinary (subscriptionExpiryTimeLong);
			} else {
				subscriptionExpiryTime = DateTime.MinValue;
			}
			// mfidの有効期限
			var mfidExpiryTimeLong = MFUserPreferenceModel.Instance.MfidExpiryTime;
			// This one needs no zero check, because DateTime.FromBinary(0) already yields
			// DateTime.MinValue.
			mfidExpiryTime = DateTime.FromBinary (mfidExpiryTimeLong);
			// mfidのアクセストークンと更正トークン
			accessToken = MFUserPreferenceModel.Instance.MfidAccessToken;
			// Both tokens must be non-empty for UpdateMFIDStatus and RefreshMfidTokenAsync to do
			// any work.
			refreshToken = MFUserPreferenceModel.Instance.MfidRefreshToken;
			// mfidのアクセストークンと更正トークン有効期限
			mfidTokenExpiryTime = DateTime.FromBinary (MFUserPreferenceModel.Instance.MfidTokenExpiryTime);
			// mfidのユーザーIDとmapfabcustomerid
			mfidUserId = MFUserPreferenceModel.Instance.MfidUserId;
			mfCustomerId = MFUserPreferenceModel.Instance.MfCustomerId;
			// 会員ステータス判定履歴
			LoadMemberStatus ();
		}

		/// <summary>
		/// 会員ステータス判定履歴
		/// </summary>
		private void LoadMemberStatus()
		{
			// The statuses were stored as ints by the Save methods and are cast back to the enum
			// here.
			memberStatusOfTicket = (MFMemberStatus)MFUserPreferenceModel.Instance.MemberStatusOfTicket;
			memberStatusOfSubscription = (MFMemberStatus)MFUserPreferenceModel.Instance.MemberStatusOfSubscription;
			memberStatusOfMFID = (MFMemberStatus)MFUserPreferenceModel.Instance.MemberStatusOfMFID;
			var updateTime = MFUserPreferenceModel.Instance.MemberStatusOfMFIDUpdateTime;
			// Zero maps to MinValue, whose Date never equals today's, so the next UpdateStatus
			// re-checks the account.
			if (updateTime != 0) {
				memberStatusOfMFIDUpdateTime = DateTime.FromBinary (updateTime);
			} else {
				memberStatusOfMFIDUpdateTime = DateTime.MinValue;
			}
		}

		#endregion

		#region 支払い符号化

		/// <summary>
		/// チケット状態更新
		/// </summary>
		private async Task UpdateTicketStatus()
		{
			// 現在時刻が取得できていない場合はリターンする
			if (nowTime == DateTime.MaxValue) {
				// Without server time, the previous status (from preferences or an earlier run) is
				// left untouched and nothing is saved.
				return;
			}
			// TransactionReceipt をもとに各フラグを立てたり、有効期限情報を更新していく
			var ticketInfo = await manager.GetTicketInfo ();
			// The expiry only moves forward. If the stored expiry is 18:00 and the manager's
			// ticket gives 15:00, 18:00 is kept; a computed 20:00 would replace it.
			if (ticketInfo != null) {
				var expiryTime = MFInAppBillingManager.CalculationExpiryTimeFromTicketInfo (ticketInfo);
				if( expiryTime > TicketExpiryTime ) {
					TicketExpiryTime = expiryTime;
				}
			}
			// Strictly later than now counts as Pay, so an expiry equal to nowTime is already
			// Free.
			if (TicketExpiryTime > nowTime) {
				MemberStatusOfTicket = MFMemberStatus.Pay;
			} else {
				MemberStatusOfTicket = MFMemberStatus.Free;
			}
			// 課金情報保存
			SaveMemberStatusOfTicket ();
		}

		/// <summary>
		/// サブスクリプション状態更新
		/// </summary>
		private async Task UpdateSubscriptionStatus()
		{
			// 現在時刻が取得できていない場合はリターンする
			if( nowTime == DateTime.MaxValue) {
				return;
			}
			// The store is queried only once the saved expiry has passed, so a still-valid
			// subscription needs no network request.
			if (subscriptionExpiryTime < nowTime) {
				// 最終リストア時刻
				var receipt = await manager.GetSubscriptionInfo(nowTime);
				if (receipt != null) {
					// The receipt's expiry is passed through CalculationExpandTime, and the result
					// is persisted at once so it survives a restart.
					subscriptionExpiryTime = MFInAppBillingManager.CalculationExpandTime (receipt.ExpiryDate);
					// サブスクリプション情報保存
					SaveSubscriptionInfo ();
				}
			}
			// Evaluated even when no receipt was found, in which case the stale expiry makes the
			// status Free.
			if( subscriptionExpiryTime > nowTime) {
				// 有効
				MemberStatusOfSubscription = MFMemberStatus.Pay;
			} else {
				// 無効
				MemberStatusOfSubscription = MFMemberStatus.Free;
			}
			// 課金情報保存
			SaveMemberStatusOfSubscription ();
		}

		/// <summary>
		/// mfid状態の更新
		/// </summary>
		private async Task<bool> UpdateMFIDStatus()
		{
			// When not logged in, nothing is checked and true is returned, so UpdateStatus can
			// still succeed for users without an account.
			if (string.IsNullOrEmpty (refreshToken) == false && 
				string.IsNullOrEmpty (accessToken) == false) {
				// Returns false so that UpdateStatus reports Failed when no server time is known.
				if (nowTime == DateTime.MaxValue) {
					return false;
				}
				// 認証と各情報の取得
				var result = await MfidAuthenticationAsync ();
				// On a failed token refresh or user-info request, the previous status is kept and
				// not saved.
				if (result == false) {
					return false;
				}
				// mfidExpiryTime is pushed forward only by GetMfidUserInfo for the Premium role,
				// so it decides Pay here.
				if (mfidExpiryTime > nowTime) {
					MemberStatusOfMFID = MFMemberStatus.Pay;
				} else {
					MemberStatusOfMFID = MFMemberStatus.Free;
				}
				// 課金情報保存
				SaveMemberStatusOfMFID (nowTime);
			}
			return true;
		}

		/// <summary>
		/// 他の場所で課金情報を更新した時
		/// </summary>
		/// <param name="args">Arguments.</param>
		private void OnICloudUpdated(object sender,  EventArgs args )
		{
			// Runs on a worker thread and is not awaited, so the handler returns at once.
			Task.Run (async()=>{
				// リストア
				await UpdateTicketStatus();
			});
		}

		/// <summary>
		/// 支払いをユーザーがキャンセルした場合
		/// </summary>
		private void OnPaymentUserCanceled( object sender, EventArgs args )
		{
			// Forwards the original arguments with this model as the sender.
			if (PurchaseCanceled != null) {
				PurchaseCanceled (this, args);
			}
		}

		/// <summary>
		/// 支払いが失敗した場合
		/// </summary>
		private void OnProductPaymentFaild( object sender, MFGeneralErrorEventArgs args )
		{
			if (PurchaseError != null) {
				// Converts the billing library's error arguments into this model's error type,
				// copying the code and description.
				PurchaseError (this, new MFErrorEventArgs (){ 
					Code = args.Code, 
					Description = args.Description
				});
			}
		}

		/// <summary>
		/// 支払いが完了した
		/// </summary>
		private void OnTicketPaymentSucceeded( object sender, MFTicketPaymentSucceededEventArgs args )
		{
			// Tickets chain. If a ticket is bought at 15:00 while the current one runs until
			// 18:00, the new one takes effect from 18:00. A purchase after expiry takes effect
			// from its own purchase time.
			if (args.Info.PurchaseTime < ticketExpiryTime) {
				args.Info.EfectiveTime = ticketExpiryTime;
			} else {
				args.Info.EfectiveTime = args.Info.PurchaseTime;
			}
			// 現在時刻が不確定だった場合、実績時刻として申請時間を利用
			if( nowTime == DateTime.MaxValue) {
				// Falls back to the purchase time when the server time is unknown, so
				// UpdateTicketStatus below does not return early.
				nowTime = args.Info.PurchaseTime;
			}
			// Computed from the effective time set above, so a chained ticket adds its period
			// after the current expiry.
			TicketExpiryTime = MFInAppBillingManager.CalculationExpiryTimeFromTicketInfo (args.Info);
			// 履歴に追加
			AddPaymentHistory (args.Info);
			// 再ダウンロードリストを更新
			manager.UpdateTicketInfoAsync (ticketInfo, args.Info.PurchaseTime);
			// The order matters: the status is saved first, then EndPayment completes the
			// transaction, and only then are listeners told on the main thread.
			Task.Run (async()=>{
				// 状態更新
				await UpdateTicketStatus();
				// 終了
				manager.EndPayment (args.Info.TransactionId);
				Device.BeginInvokeOnMainThread(()=>{
					// 状態をリスナーに返す
					if (PurchaseSucceeded != null) {
						PurchaseSucceeded(this, new EventArgs());
					}
				});
			});
			// GAトラッキング
			GoogleAnalytics.Instance.TrackingView (Resources.GoogleAnalytics.GAScreenPurchaseSucceed);
		}

		/// <summary>
		/// サブスクリプションの申請成功時
		/// </summary>
		private void OnSubscriptioPaymentSucceeded( object sender, MFSubscriptioPaymentSucceededEventArgs args )
		{
			// 有効期限保存
			subscriptionExpiryTime = MFInAppBillingManager.CalculationExpandTime (args.ExpiryDate);
			// Persisted before the status refresh, so a restart in between still sees the new
			// expiry.
			SaveSubscriptionInfo ();
			// Follows the same sequence as the ticket handler: refresh the status, end the
			// transaction, then notify on the main thread.
			Task.Run (async()=>{
				// 状態更新
				await UpdateSubscriptionStatus();
				// 終了
				manager.EndPayment (args.TransactionId);
				Device.BeginInvokeOnMainThread(()=>{
					// 状態をリスナーに返す
					if (PurchaseSucceeded != null) {
						PurchaseSucceeded(this, new EventArgs());
					}
				});
			});
			// GAトラッキング
			GoogleAnalytics.Instance.TrackingView (Resources.GoogleAnalytics.GAScreenPurchaseSucceed);
		}

		/// <summary>
		/// リストアに成功した場合
		/// </summary>
		private void OnRestoreSucceeded( object sender, MFRestoreSucceededEventArgs args )
		{
			// 保存
			subscriptionExpiryTime = MFInAppBillingManager.CalculationExpandTime (args.ExpiryDate);
			// The restored expiry replaces the saved one, even if it is earlier.
			SaveSubscriptionInfo ();

			// The completion event carries the raw args.ExpiryDate, not the value computed by
			// CalculationExpandTime.
			Task.Run (async()=>{
				// リストア
				await UpdateSubscriptionStatus();
				Device.BeginInvokeOnMainThread(()=>{
					// 状態をリスナーに返す
					if (RestoreCompleted != null) {
						RestoreCompleted(this, new MFRestoreCompletedEventArgs (){
							ExpiryTime = args.ExpiryDate
						});
					}
				});
			});
		}

		/// <summary>
		/// リストアに失敗した場合
		/// </summary>
		private void OnRestoreFailed( object sender, MFGeneralErrorEventArgs args )
		{
			// Restore failures are forwarded with their code and description.
			if (RestoreError != null) {
				RestoreError (this, new MFErrorEventArgs (){ 
					Code = args.Code, 
					Description = args.Description
				});
			}
		}

		/// <summary>
		/// 内部課金プロセスでその他のエラー
		/// </summary>
		private void OnOtherError( object sender, MFGeneralErrorEventArgs args )
		{
			// Forwards any other billing error in the same way.
			if (OtherError != null) {
				OtherError (this, new MFErrorEventArgs (){ 
					Code = args.Code, 
					Description = args.Description 
				});
			}
		}

		/// <summary>
		/// 継続処理
		/// </summary>
		private void OnDeferred(object sender, EventArgs args)
		{
			// 状態をリスナーに返す
			if (Deferred != null) {
				// Listeners are told before the analytics view is recorded.
				Deferred (this, args);
			}
			// GAトラッキング
			GoogleAnalytics.Instance.TrackingView (Resources.GoogleAnalytics.GAScreenPurchaseSucceessDeferred);
		}

		/// <summary>
		/// 消費に失敗した場合
		/// </summary>
		private void OnConsumeFailed( object sender, MFGeneralErrorEventArgs args )
		{
		}

		/// <summary>
		/// 支払い状態保存
		/// </summary>
		private void SaveTicketInfo( List<MFPayingMemberInfo> list )
		{
			// A null list, or an encoding that yields null, leaves the stored history unchanged.
			if (list != null) {
				var stateString = MFPayingMemberInfo.Encode (list);
				if (stateString != null) {
					MFUserPreferenceModel.Instance.TicketHistory = stateString;
				}
			}
		}

		/// <summary>
		/// サブスクリプション状態保存
		/// </summary>
		private void SaveSubscriptionInfo()
		{
			// Stored with ToBinary and read back with FromBinary in LoadPreference.
			MFUserPreferenceModel.Instance.SubscriptionExpiryTime = subscriptionExpiryTime.ToBinary ();
		}

		/// <summary>
		/// mfid状態保存
		/// </summary>
		private void SaveMfidInfo()
		{
			// Writes all six account values together. It is called after a token refresh, a
			// user-info request, login and logout.
			MFUserPreferenceModel.Instance.MfidAccessToken = accessToken;
			MFUserPreferenceModel.Instance.MfidRefreshToken = refreshToken;
			MFUserPreferenceModel.Instance.MfidExpiryTime = mfidExpiryTime.ToBinary ();
			MFUserPreferenceModel.Instance.MfidTokenExpiryTime = mfidTokenExpiryTime.ToBinary ();
			MFUserPreferenceModel.Instance.MfidUserId = mfidUserId;
			MFUserPreferenceModel.Instance.MfCustomerId = mfCustomerId;
		}

		/// <summary>
		/// 履歴に加える
		/// </summary>
		/// <param name="info">Info.</param>
		private void AddPaymentHistory( MFPayingMemberInfo info )
		{
			// UpdateTicketStatusで利用する為に、キャッシュしておく
			ticketInfo = info;
			// The history is re-read from preferences each time rather than taken from memory.
			List<MFPayingMemberInfo> tickInfoList;
			var stateString = MFUserPreferenceModel.Instance.TicketHistory;
			// A purchase whose TransactionId is already in the history is not added again.
			// ticketInfo has still been updated above.
			if (stateString != string.Empty) {
				tickInfoList = MFPayingMemberInfo.Decode (stateString);
				foreach( var i in tickInfoList ) {
					if( i.TransactionId == info.TransactionId ) {
						return;
					}
				}
			} else {
				tickInfoList = new List<MFPayingMemberInfo> ();
			}
			// Appending keeps the newest purchase last, which is the entry LoadPreference treats
			// as current.
			tickInfoList.Add (info);
			SaveTicketInfo (tickInfoList);
		}

		/// <summary>
		/// チケット会員情報保存
		/// </summary>
		private void SaveMemberStatusOfTicket()
		{
			// The enum is persisted as its int value.
			MFUserPreferenceModel.Instance.MemberStatusOfTicket = (int)memberStatusOfTicket;
		}

		/// <summary>
		/// サブスクリプション会員情報保存
		/// </summary>
		private void SaveMemberStatusOfSubscription()
		{
			// The enum is persisted as its int value.
			MFUserPreferenceModel.Instance.MemberStatusOfSubscription = (int)memberStatusOfSubscription;
		}

		/// <summary>
		/// mfid会員情報保存
		/// </summary>
		private void SaveMemberStatusOfMFID( DateTime updateTime )
		{
			// Kept in memory and in preferences, because UpdateStatus compares its Date with
			// today's.
			memberStatusOfMFIDUpdateTime = updateTime;
			MFUserPreferenceModel.Instance.MemberStatusOfMFID = (int)memberStatusOfMFID;
			MFUserPreferenceModel.Instance.MemberStatusOfMFIDUpdateTime = updateTime.ToBinary ();
		}
		#endregion

		#region イベント制御

		/// <summary>
		/// ハンドラーを設定
		/// </summary>
		private void SetupEvent()
		{
			// Called only from the constructor, so each handler is attached exactly once to the
			// single manager.
			manager.TicketPaymentSucceeded += OnTicketPaymentSucceeded;
			manager.SubscriptioPaymentSucceeded += OnSubscriptioPaymentSucceeded;
			manager.ProductPaymentFaild += OnProductPaymentFaild;
			manager.PaymentUserCanceled += OnPaymentUserCanceled;
			manager.RestoreSucceeded += OnRestoreSucceeded;
			manager.RestoreFailed += OnRestoreFailed;
			manager.ICloudUpdated += OnICloudUpdated;
			manager.ConsumeFailed += OnConsumeFailed;
			manager.Deferred += OnDeferred;
			manager.OtherError += OnOtherError;
		}

		#endregion

		#region リクエスト

		/// <summary>
		/// 現在時刻取得
		/// </summary>
		private async Task<bool> GetNowTimeAsync()
		{
			// 時間チェック用httpマネージャ
			httpManagerForTime = httpManagerForTime ?? new MFHttpManager {
				Timeout = MFTimeRequestTimeOut,
				MethodType = MFHttpMethodType.Get
			};
			// TimeServer へ申請行う
			var result = await httpManagerForTime.Request (Strings.UrlTime);
			// パースしてシステム現在時刻と比較
			return result && ParseTime(httpManagerForTime.ContentString);
		}
		#endregion

		#region レスポンス

		/// <summary>
		/// TimeServerからの取得結果を解析する。
		/// </summary>
		private bool ParseTime(string xmlString)
		{
			// Expects XML containing a timestamp element whose text is whole seconds since the
			// Unix epoch.
			try {
				using (var reader = XmlReader.Create(new System.IO.StringReader(xmlString))) {
					reader.MoveToContent ();
					while (reader.Read ()) {
						if (reader.NodeType != XmlNodeType.Element)
							continue;
						// After the start tag is matched, Read moves to its text node, whose Value
						// holds the number.
						if (reader.IsStartElement ("timestamp") && reader.Read ()) {
							// Non-numeric or negative text throws here. The catch below then
							// returns false and leaves nowTime unchanged.
							var utsec = uint.Parse (reader.Value);
							var msdate = new DateTime (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
							msdate = msdate.AddSeconds (utsec);
							// A value of 3600 becomes one hour after the epoch in UTC, then is
							// converted to device local time for every expiry comparison.
							nowTime = msdate.ToLocalTime ();
							return true;
						}
					}
				}
			} catch {
			}
			// Reached when no timestamp element exists or the parse failed.
			return false;
		}

		/// <summary>
		/// 認証
		/// </summary>
		private async Task<bool> MfidAuthenticationAsync()
		{
			// アクセストークンが失効してるかどうか
			var result = await RefreshMfidTokenAsync ();
			// False means a refresh was already running or no tokens are stored.
			if (result == false) {
				return false;
			}
			// 有効期限切れだったら、
			if( string.IsNullOrEmpty (accessToken) == false &&
				mfidExpiryTime < nowTime ) {
				// The token check is repeated because the refresh may have logged the user out.
				// User info is requested only once the account licence has lapsed.
				return await GetMfidUserInfo();
			}
			return true;
		}

		/// <summary>
		/// アクセストークンからユーザー情報を獲得
		/// </summary>
		private async Task<bool> GetMfidUserInfo()
		{
			// Re-entry guard: a concurrent call returns false instead of sending a second request.
			if (isGettingMfidInfo == true) {
				return false;
			}
			isGettingMfidInfo = true;
			var result = await mfidManager.GetUserInfo (accessToken);
			if (result.IsSuccess) {
				MfidLastErrorType = null;
				MfidLastErrorMessage = string.Empty;
				// The setter raises a change notification for the login Id.
				MfidUserId = result.LoginId;
				// ユーザーカスタマーIDは難読化する
				mfCustomerId = MFInAppBillingManager.Obfuscation (result.Id);
				// roleの判定を行う
				// 1:ライセンスあり、有効期限の算出、プリファレンスへの保存
				if( result.Role == MFIdAuthenticationRole.Premium ) {
					// Only the Premium role extends the licence, counting from server time. The User
					// (free) role saves without extending it, and any other role logs out.
					if( nowTime != DateTime.MaxValue ) {
						// 有効期限の算出
						mfidExpiryTime = MFInAppBillingManager.CalculationExpandTime (nowTime);
					}
					// Saved even if the expiry could not be extended because the server time is
					// unknown.
					SaveMfidInfo ();
				}
				// フリー会員以外はログアウト
				else if (result.Role != MFIdAuthenticationRole.User) {
					// After the logout, the method still clears the guard and returns true.
					MfidLogout ();
				}
				// ロールが0:フリー会員
				else {
					// The free role keeps the tokens but does not extend mfidExpiryTime.
					SaveMfidInfo ();
				}
			}
			// 失敗だったら
			else {
				MfidLastErrorType = result.ErrorType;
				// The type is turned into a localized message for display.
				MfidLastErrorMessage = MfidErrorMessageFromCode (MfidLastErrorType);
				// UnauthorizedError (token invalid) logs out and counts as handled, returning true. Other errors
				// return false and keep the tokens.
				if (result.ErrorType == MFIdAuthenticationApiErrorType.UnauthorizedError) {
					MfidLogout ();
				} else {
					// The guard must be cleared before this early return, or every later call
					// would return false.
					isGettingMfidInfo = false;
					return false;
				}
			}
			isGettingMfidInfo = false;
			return true;
		}

		/// <summary>
		/// トークンの判定ど、更新
		/// </summary>
		private async Task<bool> RefreshMfidTokenAsync()
		{
			// Returns false when a refresh is already in flight or the user is not logged in.
			if( isUpdateingToken == true ||
				refreshToken == string.Empty ||
				accessToken == string.Empty ) {
				return false;
			}
			// 有効期限切れなら更新
			if (nowTime > mfidTokenExpiryTime) {
				// A refresh is needed only when the server time is past the token expiry. An
				// expiry of MinValue, set at login without a time, forces one.
				isUpdateingToken = true;
				var result = await mfidManager.UpdateToken (refreshToken);
				if (result.IsSuccess) {
					AccessToken = result.AccessToken;
					refreshToken = result.RefreshToken;
					// アクセストークンと更新トークンの有効期限を更新してプリファレンスに保存
					if (nowTime != DateTime.MaxValue) {
						// New tokens live for 12 hours of server time, so a refresh at 09:00
						// expires at 21:00.
						mfidTokenExpiryTime = nowTime.AddHours (12d);
					}
					// Persists the new tokens at once, so they survive a restart.
					SaveMfidInfo ();
				} else {
					// トークン無効の場合のみログアウト
					if (result.ErrorType == MFIdAuthenticationApiErrorType.UnauthorizedError) {
						// Other failures, such as network errors, keep the old tokens for a later
						// retry.
						MfidLogout ();
					}
				}
				// Cleared on both the success and failure paths, so the next call can refresh
				// again.
				isUpdateingToken = false;
			}
			// True whenever the tokens were present, even if the refresh failed with a
			// non-authorization error.
			return true;
		}

		/// <summary>
		/// 再起動時に機能開放のアップデートチェック
		/// </summary>
		/// <returns>The open function async.</returns>
		private async Task CheckOpenFunctionAsync()
		{
			// 機能開放チェック用httpマネージャ
			httpManagerForOpenFunction = httpManagerForOpenFunction ?? new MFHttpManager {
				Timeout = MFTimeRequestTimeOut,
				MethodType = MFHttpMethodType.Get
			};
			// 開放されているかどうか
			var result = await httpManagerForOpenFunction.Request (Strings.UrlGBFunctionFree);
			// パースする
			if (result && httpManagerForOpenFunction.ContentString != string.Empty) {
				// Parsed only when the request succeeded and returned a body. Otherwise the
				// current flags stay as they are.
				ParseOpenFunction (httpManagerForOpenFunction.ContentString);
			}
		}

		/// <summary>
		/// 機能解放の解析
		/// </summary>
		/// <param name="contentString">HTML.</param>
		private void ParseOpenFunction( string contentString )
		{
			// Any failure leaves the flags as they are. If the element with that id is missing,
			// GetElementbyId returns null and the loop throws into the catch.
			try {
				var loaded = new HtmlDocument ();
				loaded.LoadHtml (contentString);
				foreach (var node in loaded.GetElementbyId ("mapfanpayfunction").ChildNodes ) {
					// Text and whitespace nodes carry no attributes and are skipped.
					if (node.Attributes.Count != 0) {
						if (node.Attributes ["title"] != null) {
							// The title attribute selects the flag to set. Text that is not an
							// integer throws and stops the remaining nodes, while flags already
							// set keep their new values.
							switch (node.Attributes ["title"].Value) {
							case "download_offlinemap":
								// Only 1 opens the feature. 0 or any other integer closes it.
								IsMapDownloadFree = int.Parse (node.InnerHtml) == 1;
								break;
							case "use_vics":
								IsVicsFree = int.Parse (node.InnerHtml) == 1;
								break;
							case "use_orbis":
								IsOrbisFree = int.Parse (node.InnerHtml) == 1;
								break;
							case "search_gasstation":
								IsGasStationFree = int.Parse (node.InnerHtml) == 1;
								break;
							case "search_parking":
								IsParkingFree = int.Parse (node.InnerHtml) == 1;
								break;
							}
						}
					}
				}
			} catch {
				// 解析に失敗していたらなにもしない
			}
		}
		#endregion

		/// <summary>
		/// 状態更新
		/// </summary>
		public async Task<MFUpdateStatusResult> UpdateStatus()
		{
			// Re-entry guard: overlapping callers get Updating instead of a second run.
			if ( isUpdateStatus == true) {
				return MFUpdateStatusResult.Updating;
			}
			isUpdateStatus = true;
			var isSuccess = false;
			// Everything below depends on server time. If it cannot be fetched, isSuccess stays
			// false, but the message and event are still sent.
			if (await GetNowTimeAsync()) {
				// リストア
				await manager.UpdateTicketInfoAsync (ticketInfo, nowTime);
				// 状態更新
				await UpdateTicketStatus ();

				// Runs after the ticket refresh, and both persist their own status.
				await UpdateSubscriptionStatus ();
				// mfid
				if (nowTime.Date != memberStatusOfMFIDUpdateTime.Date ||
					memberStatusOfMFID == MFMemberStatus.Free) {
					// The account is checked only when the last check was on another day or the
					// status is Free. A Pay status already checked today is kept and counts as
					// success.
					isSuccess = await UpdateMFIDStatus ();
				} else {
					isSuccess = true;
				}
			}
			// Subscribers to MessagingCenter are notified whether or not the update succeeded.
			MessagingCenter.Send (new MFPropertyChangedMessage (){
				Message = MFPropertyChangedMessage.MFMessage.UpdateMemberStatusInMemberManager
			}, MFPropertyChangedMessage.MFMessage.UpdateMemberStatusInMemberManager.ToString());
			// Listeners receive the success flag. This is raised on the caller's thread, not
			// marshalled to the main thread.
			UpdateStatusCompleted?.Invoke (this, new MFUpdateStatusCompletedEventArgs () {
				IsSuccess = isSuccess
			});
			// The membership analytics events are sent once per instance, after the first
			// UpdateStatus that gets this far.
			if (isUpdateStatusFirstTime == true) {
				// グーグルアナリストラッキング
				if (MemberStatus == MFMemberStatus.Free) {
					GoogleAnalytics.Instance.TrackingEvent (Resources.GoogleAnalytics.GACategoryMember,
						Resources.GoogleAnalytics.GAActionFree, string.Empty, 0);
				}
				if( memberStatusOfMFID == MFMemberStatus.Free ) {
					GoogleAnalytics.Instance.TrackingEvent (Resources.GoogleAnalytics.GACategoryMember,
						Resources.GoogleAnalytics.GAActionLanvaRexFreeMember, string.Empty, 0);
				} else if( memberStatusOfMFID == MFMemberStatus.Pay ) {
					GoogleAnalytics.Instance.TrackingEvent (Resources.GoogleAnalytics.GACategoryMember,
						Resources.GoogleAnalytics.GAActionLanvaRexPremiumMember, string.Empty, 0);
				}
				if( memberStatusOfTicket == MFMemberStatus.Pay ) {
					GoogleAnalytics.Instance.TrackingEvent (Resources.GoogleAnalytics.GACategoryMember,
						Resources.GoogleAnalytics.GAActionTicketMember, string.Empty, 0);
				}
				if( memberStatusOfSubscription == MFMemberStatus.Pay ) {
					GoogleAnalytics.Instance.TrackingEvent (Resources.GoogleAnalytics.GACategoryMember,
						Resources.GoogleAnalytics.GAActionSubscriptionMember, string.Empty, 0);
				}
				isUpdateStatusFirstTime = false;
			}
			// Cleared before returning, so a later call can update again.
			isUpdateStatus = false;
			// Succeeded or Failed follow isSuccess. Updating is returned only by the guard above.
			return isSuccess ? MFUpdateStatusResult.Succeeded : MFUpdateStatusResult.Failed;
		}

		/// <summary>
		/// 機能開示判定
		/// </summary>
		public async Task UpdateOpenFunction()
		{
			// Re-entry guard, so overlapping calls return at once.
			if ( isUpdateOpenFunction == true) {
				return;
			}
			isUpdateOpenFunction = true;
			// Paying members can already use every feature, so the page is fetched only for
			// others.
			if (MemberStatus != MFMemberStatus.Pay) {
				await CheckOpenFunctionAsync ();
			}
			isUpdateOpenFunction = false;
		}

		/// <summary>
		/// 商品情報の取得
		/// </summary>
		public async Task<List<MFProductItemModel>> ProductRequestAsync()
		{
			// The product list URL depends on the platform. WinPhone receives null.
			var url = Device.OnPlatform(iOS: Strings.UrlGBProductListIos,
				Android: Strings.UrlGBProductListDroid,  WinPhone:null);
			var list = await manager.ProductRequestAsync (url);
			if (list == null) {
				// A failed product request is passed on to the caller as null.
				return null;
			}
			var returnList = new List<MFProductItemModel> ();
			foreach (var info in list) {
				var item = new MFProductItemModel ();
				item.Title = info.Title;
				item.Price = info.Price;
				// Products can be bought only while no source makes the user a paying member.
				item.CanBuy = (MemberStatus == MFMemberStatus.Free);
				item.ProductId = info.ProductId;
				// Marks ticket products so callers can tell them apart from subscriptions.
				item.IsTicket = (info.Type == MFProductType.Ticket);
				returnList.Add (item);
			}
			return returnList;
		}

		/// <summary>
		/// アイテムの購入
		/// </summary>
		public void RequestPayment(MFProductItemModel productItem)
		{
			// アイテム購入申請
			manager.RequestPayment (productItem.ProductId);
		}

		/// <summary>
		/// リストア申請行う
		/// </summary>
		public void Restore()
		{
			// The result arrives later through OnRestoreSucceeded or OnRestoreFailed.
			manager.Restore ();
		}

		/// <summary>
		/// 課金が出来るか出来ないか返す
		/// </summary>
		/// <returns><c>true</c> if this instance can make payments; otherwise, <c>false</c>.</returns>
		public bool CanMakePayments()
		{
			// Passes straight through to the billing manager.
			return manager.CanMakePayments ();
		}

		#region 認証

		/// <summary>
		/// ログイン
		/// </summary>
		public async Task<bool>MfidLogin (string loginid, string password)
		{
			// Does nothing and returns false when a token is already held; MfidLogout must clear
			// it first.
			if (accessToken == string.Empty) {
				// Server time is required before login. On failure only the message is set, and
				// MfidLastErrorType keeps its previous value.
				if (await GetNowTimeAsync () == false) {
					// TimeServerからが取得出来なかった場合
					MfidLastErrorMessage = Strings.MfidAuthErrorMessageServer;
					return false;
				}
				// authenticate(再認証情報)
				var apiResponse = await mfidManager.LocalAuthentication (loginid, password);
				if (apiResponse.IsSuccess) {
					MfidLastErrorType = null;
					MfidLastErrorMessage = string.Empty;
					// ログイン成功の場合、ログイン画面情報更新
					AccessToken = apiResponse.AccessToken;
					// ログイン成功の場合、
					refreshToken = apiResponse.RefreshToken;
					// トークンの有効期限(12時間後)
					if (nowTime != DateTime.MaxValue) {
						// The same 12-hour lifetime used by RefreshMfidTokenAsync.
						mfidTokenExpiryTime = nowTime.AddHours (12d);
					} else {
						// MinValue makes the next RefreshMfidTokenAsync refresh the token at once.
						mfidTokenExpiryTime = DateTime.MinValue;
					}
					// ユーザーの有効判定を行ってから、
					await UpdateMFIDStatus ();
					// The result of the status check is ignored, so login returns true once the
					// credentials are accepted.
					SaveMfidInfo ();
					return true;
				}
				// ログイン失敗
				else {
					MfidLastErrorType = apiResponse.ErrorType;
					// The server's message is preferred. The code-based text is used only when it
					// is empty.
					MfidLastErrorMessage = apiResponse.Message;
					if (string.IsNullOrEmpty (MfidLastErrorMessage)) {
						MfidLastErrorMessage = MfidErrorMessageFromCode (MfidLastErrorType);
					}
					MemberStatusOfMFID = MFMemberStatus.Free;
					// MinValue as the update time ensures the next UpdateStatus checks the account
					// again.
					SaveMemberStatusOfMFID (DateTime.MinValue);
				}
			}
			return false;
		}

		/// <summary>
		/// パスエラーメッセージを取得
		/// </summary>
		private string MfidErrorMessageFromCode( MFIdAuthenticationApiErrorType? type)
		{
			// Several error types share one message. For example, both a missing argument and an
			// unauthorized token show the login error text.
			switch (type) 
			{
			case MFIdAuthenticationApiErrorType.NoInputRequiredArgument:
			case MFIdAuthenticationApiErrorType.InvalidArgumentFormat:
			case MFIdAuthenticationApiErrorType.UnauthorizedError:
				return Strings.MfidAuthErrorMessageLogin;

			case MFIdAuthenticationApiErrorType.UnanticipatedError:
				return Strings.MfidAuthErrorMessageUnanticipated;

			case MFIdAuthenticationApiErrorType.ServiceUnavailable:
			case MFIdAuthenticationApiErrorType.InternalServerError:
				return Strings.MfidAuthErrorMessageServer;

			default :
				// Also covers null and any error type not listed above.
				return Strings.MfidAuthErrorMessageHttp;
			}
		}

		/// <summary>
		/// アカウント情報が失効した場合、リセットする。
		/// </summary>
		public void MfidLogout()
		{
			// 最後の再認証失効時刻 初回アクセス日
			mfidExpiryTime = DateTime.MinValue;
			// 最後に成功したアクセストークン
			AccessToken = string.Empty;
			// 最後に成功した更新トークン
			refreshToken = string.Empty;
			// 再認証サーバーのユーザーID mapfabcustomerid
			MfCustomerId = string.Empty;
			// 再認証サーバーのユーザーID
			MfidUserId = string.Empty;
			// トークンの有効期限
			mfidTokenExpiryTime = DateTime.MinValue;
			// 保存
			SaveMfidInfo ();
			// mfidステータスフリー
			MemberStatusOfMFID = MFMemberStatus.Free;
			// Storing MinValue makes the next UpdateStatus call UpdateMFIDStatus, which returns
			// true at once because the tokens are now empty.
			SaveMemberStatusOfMFID (DateTime.MinValue);
		}

		#endregion

		/// <summary>
		/// シングルトンインスタンスの取得
		/// </summary>
		/// <returns>The new.</returns>
		public static MFMemberManagerModel Shared()
		{
			// The model is created on the first call, and later calls return the same object.
			instance = instance ?? new MFMemberManagerModel ();
			return instance;
		}
	}
}
