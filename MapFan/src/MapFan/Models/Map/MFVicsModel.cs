/*
 * Switches the map view's VICS traffic layer on and off and exposes whether it is in use and when
 * its data was last updated successfully. SetMapView configures the layer and runs the same
 * decision as SwitchVics. Turning it on first refreshes the member's subscription status; if a
 * refresh is already running, the model waits for the UpdateStatusCompleted event and then decides
 * on the UI thread. The isProcessing flag blocks overlapping switches until the flow ends. Each on
 * or off result is saved to the user preference, and the map's VicsUpdated event is subscribed
 * only while VICS is on.
 */
using System;
using Xamarin.Forms;
using LibGoogleAnalytics;
using LibLog;
using LibMapFanSdk.Map;
using LibMapFanSdk.Search;
using LibTts;
using LibUserPreference;
using MapFan.Base;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using MapFan.Models.Billing;
using MapFan.Models.Common;
using MapFan.Models.TallyUsage;
using MapFan.Models.UserPreference;
using MapFan.Resources;
using LanvaRex.Models.Billing;
using LibLanvaRexSdk.Map;
namespace MapFan.Models.Map
{
	/// <summary>
	/// VICS(渋滞、交通規制等)Model
	/// </summary>
	public class MFVicsModel : MFModelBase , IDisposable
	{
		#region 列挙体 定数

		/// <summary>
		/// デフォルト時刻(文字列)
		/// </summary>
		private const string LastUpdateTimeDefault = "--:--";
		/// <summary>
		/// 渋滞線表示可否
		/// </summary>
		private const bool VicsCongestionLine = true;
		/// <summary>
		/// 交通規制線表示可否
		/// </summary>
		private const bool VicsRestrictionLine = true;
		/// <summary>
		/// 交通規制アイコン表示可否
		/// </summary>
		private const bool VicsRestrictionIcon = true;
		/// <summary>
		/// 全て表示する拡大レベル
		/// </summary>
		private const ulong VicsMaxScaleLevel = 19;
		/// <summary>
		/// VICS情報を受信しない拡大レベル
		/// </summary>
		private const ulong VicsMinScaleLevel = 14;

		#endregion // 列挙体 定数

		#region フィールド

		/// <summary>
		/// 地図ビュー
		/// </summary>
		private MFXMapView mapView;
		/// <summary>
		/// VICS機能を使用するかどうかのフラグ
		/// </summary>
		private bool isUseVics;
		/// <summary>
		/// VICS情報最終更新時刻
		/// </summary>
		private string lastUpdateTime;
		/// <summary>
		/// 破棄フラグ
		/// </summary>
		private bool disposed;
		/// <summary>
		/// VICS処理中
		/// </summary>
		private bool isProcessing;
		#endregion // フィールド
		/// <summary>
		/// VICS機能を使用するかどうか
		/// </summary>
		public bool IsUseVics 
		{
			get { return this.isUseVics; }
			// The setter is private, so the on/off state changes only through VicsOn and VicsOff.
			private set { this.SetProperty(ref this.isUseVics, value); }
		}
		/// <summary>
		/// VICS情報最終更新時刻
		/// </summary>
		public string LastUpdateTime {
			get { return this.lastUpdateTime; }
			private set { this.SetProperty(ref this.lastUpdateTime, value); }
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFVicsModel ()
		{
			// The saved preference is copied into the backing field but not applied to any map;
			// that happens only once SetMapView runs InitializeVics.
			this.isUseVics = MFUserPreferenceModel.Instance.UseVics;
			this.lastUpdateTime = LastUpdateTimeDefault;
		}

		/// <summary>
		/// 地図ビューを設定
		/// </summary>
		/// <param name="map">地図ビュー</param>
		public void SetMapView(MFXMapView map)
		{
			// Until this is called, SwitchVics and the display helpers do nothing, because they
			// all check mapView for null first.
			this.mapView = map;
			//VICS初期化
			this.InitializeVics();
		}

		/// <summary>
		/// VICS利用設定を切り替え
		/// </summary>
		public void SwitchVics()
		{
			if (this.mapView == null) {
				return;
			}
			// Ignores taps while an earlier switch is still in progress. The flag is cleared by
			// VicsOn, VicsOff, or the path where the subscription does not allow VICS.
			if (this.isProcessing) {
				return;
			}
			this.isProcessing = true;
			// Turning off finishes at once, but turning on returns before the status refresh ends,
			// so isProcessing stays true until that async flow decides.
			if (this.isUseVics) {
				MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategoryVics, GoogleAnalytics.GAActionOff, string.Empty);
				this.VicsOff ();
			} else {
				this.VicsOnAfterUpdateStatusForSwitch ();
			}
		}

		/// <summary>
		/// VICS情報取得終了
		/// </summary>
		public void VicsOff()
		{	
			this.IsUseVics = false;
			// Off shows an empty time, while VicsOn resets it to the "--:--" placeholder until the
			// first successful update arrives.
			this.LastUpdateTime = string.Empty;
			//ボタンのView変更
			this.SetVicsVisible (this.IsUseVics);
			//利用設定を記録
			MFUserPreferenceModel.Instance.UseVics = this.IsUseVics;
			//表示リフレッシュ
			this.DetachVicsEvent ();
			// VicsOff is also reached from InitializeVics, so this clears the busy flag set during
			// initialization.
			this.isProcessing = false;
		}

		/// <summary>
		/// 地図ビュー生成時の設定を変更
		/// </summary>
		public bool ReloadVicsSetting()
		{
			// Returns true if any map setting differed from the preference and was changed. For
			// example, if only the parking preference changed, the ParkingIcon and SapaIcon checks
			// both fire and the result is true. Both icons take the single VICSParkingSaPa value.
			bool voiceSetting = false;
			if (this.mapView != null && this.mapView.Vics != null) {
				//高精度VICS
				if (this.mapView.Vics.FineLine != MFUserPreferenceModel.Instance.VICSFineLine) {
					this.mapView.Vics.FineLine = MFUserPreferenceModel.Instance.VICSFineLine;
					voiceSetting = true;
				}
				//パーキング
				if (this.mapView.Vics.ParkingIcon != MFUserPreferenceModel.Instance.VICSParkingSaPa) {
					this.mapView.Vics.ParkingIcon = MFUserPreferenceModel.Instance.VICSParkingSaPa;
					voiceSetting = true;
				}
				//サービスエリア
				if (this.mapView.Vics.SapaIcon != MFUserPreferenceModel.Instance.VICSParkingSaPa) {
					this.mapView.Vics.SapaIcon = MFUserPreferenceModel.Instance.VICSParkingSaPa;
					voiceSetting = true;
				}
			}
			return voiceSetting;
		}

		#region IDisposable実装

		/// <summary>
		/// リソースの解放
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// リソースの解放
		/// </summary>
		/// <param name="isDisposing">Dispose()メソッドから呼出かどうか</param>
		protected virtual void Dispose(bool isDisposing)
		{
			// The disposed flag makes repeat calls do nothing, whether they come from Dispose or
			// the finalizer.
			if (!this.disposed) {
				this.DetachVicsEvent();
				// Once mapView is null, SwitchVics and the event and display helpers all become
				// no-ops.
				this.mapView = null;
				this.disposed = true;
			}
		}

		#endregion // IDisposable実装

		#region プライベート

		/// <summary>
		/// VICS初期化
		/// </summary>
		private void InitializeVics()
		{
			if (this.mapView != null && this.mapView.Vics != null) {
				// Marks the model busy so SwitchVics is ignored until VicsOn or VicsOff ends the
				// initial flow.
				this.isProcessing = true;
				// Congestion and restriction lines and icons use the fixed constants. Fine lines
				// and the parking and SA/PA icons follow the user preferences.
				this.mapView.Vics.CongestionLine = VicsCongestionLine;
				this.mapView.Vics.FineLine = MFUserPreferenceModel.Instance.VICSFineLine;
				this.mapView.Vics.RestrictionLine = VicsRestrictionLine;
				this.mapView.Vics.RestrictionIcon = VicsRestrictionIcon;
				this.mapView.Vics.ParkingIcon = MFUserPreferenceModel.Instance.VICSParkingSaPa;
				this.mapView.Vics.SapaIcon = MFUserPreferenceModel.Instance.VICSParkingSaPa;
				// The scale bounds come from the constants 19 and 14.
				this.mapView.Vics.MaxScaleLevel = VicsMaxScaleLevel;
				this.mapView.Vics.MinScaleLevel = VicsMinScaleLevel;
                // Reads the stored preference, so a user who had VICS off stays off without a
                // status refresh.
                if (MFUserPreferenceModel.Instance.UseVics) {
			        this.VicsOnAfterUpdateStatusForInitialize();
                } else {
					this.VicsOff ();
			    }
			}
		}

		/// <summary>
		/// 会員ステータスを更新後、購読状況に応じVICS機能を起動(初期化時)
		/// </summary>
		private async void VicsOnAfterUpdateStatusForInitialize()
		{
			// Because this is async void, SetMapView returns before the status refresh and the
			// on/off decision finish.
			var updateStatusResult = await MFMemberManagerModel.Shared ().UpdateStatus ();
			// Updating means another refresh is already running, so the decision waits for its
			// completion event. Removing the handler before adding it keeps repeated calls from
			// subscribing it twice.
			if (updateStatusResult == MFUpdateStatusResult.Updating) {
				MFMemberManagerModel.Shared ().UpdateStatusCompleted -= this.UpdateStatusCompletedForInitialize;
				MFMemberManagerModel.Shared ().UpdateStatusCompleted += this.UpdateStatusCompletedForInitialize;
			} else {
				this.VicsOnIfAvailableForInitialize ();
			}
		}
					
		/// <summary>
		/// 会員ステータス更新完了時のハンドラ(初期化時)
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="args">イベント引数</param>
		private void UpdateStatusCompletedForInitialize(object sender, MFUpdateStatusCompletedEventArgs args)
		{
			// Unsubscribes first so the handler runs only once per wait.
			MFMemberManagerModel.Shared ().UpdateStatusCompleted -= this.UpdateStatusCompletedForInitialize;
            // The decision is queued onto the UI thread, because it touches the map view and bound
            // properties.
            Device.BeginInvokeOnMainThread(()=>{
                this.VicsOnIfAvailableForInitialize ();
            });
		}
					
		/// <summary>
		/// 使用可能ならVICS機能を起動(初期化時)
		/// </summary>
		private void VicsOnIfAvailableForInitialize()
		{
			// CanUseVics is read after the status refresh, so it reflects the latest subscription
			// state.
			if (MFMemberManagerModel.Shared ().CanUseVics) {
				//開始
				this.VicsOn ();
			} else {
				//サービスが有効になっていない
				this.VicsOff ();
			}
		}

		/// <summary>
		/// 会員ステータスを更新後、購読状況に応じVICS機能を起動(利用状況切り替え時)
		/// </summary>
		private async void VicsOnAfterUpdateStatusForSwitch()
		{
			var updateStatusResult = await MFMemberManagerModel.Shared ().UpdateStatus ();
			// Same wait as the initialize path, but during a user switch a busy indicator is also
			// shown.
			if (updateStatusResult == MFUpdateStatusResult.Updating) {
				MFMemberManagerModel.Shared ().UpdateStatusCompleted -= this.UpdateStatusCompletedForSwitch;
				MFMemberManagerModel.Shared ().UpdateStatusCompleted += this.UpdateStatusCompletedForSwitch;
				// 更新中画面表示
				this.ShowUpdateStatusIndicator ();
			} else {
				this.VicsOnIfAvailableForSwitch ();
			}
		}
					
		/// <summary>
		/// 会員ステータス更新完了時のハンドラ(利用状況切り替え時)
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="args">イベント引数</param>
		private void UpdateStatusCompletedForSwitch(object sender, MFUpdateStatusCompletedEventArgs args)
		{
			// The indicator is hidden on the thread that raised the event, before the decision is
			// queued to the UI thread.
			MFMemberManagerModel.Shared ().UpdateStatusCompleted -= this.UpdateStatusCompletedForSwitch;
			// 更新中画面表示消去
			this.HideUpdateStatusIndicator ();
            Device.BeginInvokeOnMainThread(()=>{
                this.VicsOnIfAvailableForSwitch ();
            });
		}
					
		/// <summary>
		/// 使用可能ならVICS機能を起動(利用状況切り替え時)
		/// </summary>
		private void VicsOnIfAvailableForSwitch()
		{
			// VICS機能起動可否判定
			if (MFMemberManagerModel.Shared ().CanUseVics) {
				// The "on" event is logged only when VICS is actually enabled, while "off" is
				// logged in SwitchVics before turning off.
				MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategoryVics, GoogleAnalytics.GAActionOn, string.Empty);
				//開始
				this.VicsOn ();
			} else {
				//購読状況がVICS利用不可のためVICS機能起動不可

				// メッセージ表示判定
				LibLog.MFLibLog.Instance.LogWrite (
					MFLibLog.LogLevel.Info,
					"VICS機能利用不可");
				// The alert's Accept button leads to account info and Cancel closes it. Either
				// button calls PushAccountInfoConfirm.
				var param = new MFDisplayAlertParameter () {
					Message = Strings.VicsMessageAccessDenied,
					Accept = Strings.CommonPartsPushAccountInfo,
					Cancel = Strings.CommonPartsClose,
					Callback = this.PushAccountInfoConfirm
				};
				// The message key is the enum value's name, so a receiver must subscribe with that
				// same string.
				MessagingCenter.Send (new MFShowCommonViewMessage () { Message = MFShowCommonViewMessage.MFMessage.DisplayAlert, Parameter = param },
					MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString ());
				// GAへの画面遷移レポート送信
				MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenConfirmEnabledVICS);
				// The busy flag is cleared right after the alert is sent, so SwitchVics works
				// again while the dialog is open. PushAccountInfoConfirm clears it again when the
				// dialog closes.
				this.isProcessing = false;
			}
		}

		/// <summary>
		/// VICS機能を起動
		/// </summary>
		private void VicsOn()
		{
			this.IsUseVics = true;
			// Shows the placeholder until MapViewVicsUpdated receives a successful update.
			this.LastUpdateTime = LastUpdateTimeDefault;
			//ボタンのView変更
			this.SetVicsVisible (this.IsUseVics);
			//利用設定を記録
			MFUserPreferenceModel.Instance.UseVics = this.IsUseVics;
			//VICS利用状況送信
			MFTallyUsageModel tallyModel = new MFTallyUsageModel ();
			// Usage is reported every time VICS turns on, including when initialization finds it
			// already enabled.
			tallyModel.SendUsage(LibBizTallyUsage.MFLibBizTallyUsage.MFLibBizTallyUsageType.VICS);
			//表示リフレッシュ
			this.AttachVicsEvent ();
			this.isProcessing = false;
		}

		/// <summary>
		/// VICS地図表示を設定
		/// </summary>
		/// <param name="isVicsVisible">表示可否</param>
		private void SetVicsVisible(bool isVicsVisible)
		{
			if (this.mapView != null && this.mapView.Vics != null) {
				// The map is redrawn only when the visibility actually changes, so repeated calls
				// with the same value cost nothing.
				if (this.mapView.Vics.UseVics != isVicsVisible) {
					this.mapView.Vics.UseVics = isVicsVisible;
					this.mapView.Refresh (true);
				}
			}
		}

		/// <summary>
		/// VICS情報取得時刻を更新
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="args">イベント引数</param>
		private void MapViewVicsUpdated(object sender, MFXVicsUpdateEventArgs args)
		{
			// Failed updates leave the previous time on display.
			if (args.Status == MFXVicsUpdateStatus.Success) {
				LastUpdateTime = args.Time;
			}
		}

		/// <summary>
		/// VICS情報取得時刻更新イベント登録
		/// </summary>
		private void AttachVicsEvent()
		{
			// Detaching first keeps repeated VicsOn calls from adding the handler more than once.
			// Removing a handler that was never added has no effect.
			this.DetachVicsEvent();
			if (this.mapView != null) {
				this.mapView.VicsUpdated += this.MapViewVicsUpdated;
			}
		}

		/// <summary>
		/// VICS情報取得時刻更新イベント解除
		/// </summary>
		private void DetachVicsEvent()
		{
			if (this.mapView != null) {
				this.mapView.VicsUpdated -= this.MapViewVicsUpdated;
			}
		}

		/// <summary>
		/// アカウント管理へ遷移する
		/// </summary>
		/// <param name="result">true:確認ダイアログOKタップ、false:確認ダイアログキャンセルタップ</param>
		private void PushAccountInfoConfirm(bool result)
		{
			// Only the accept button opens account info; in either case the busy flag is cleared.
			if (result == true) {
				MessagingCenter.Send (new MFPushPageMessage () { Message = MFPushPageMessage.MFMessage.PushAccountInfo },
					MFPushPageMessage.MFMessage.PushAccountInfo.ToString ());
			}
			this.isProcessing = false;
		}

        /// <summary>
        /// 更新中画面表示をViewに通知
        /// </summary>
        private void ShowUpdateStatusIndicator()
        {
            // The view listens for this under the enum name's string to show its busy indicator
            // during a switch.
            MessagingCenter.Send (new MFPropertyChangedMessage() {
				Message = MFPropertyChangedMessage.MFMessage.OpenUpdateStatusIndicator
			}, MFPropertyChangedMessage.MFMessage.OpenUpdateStatusIndicator.ToString ());
        }
        
        /// <summary>
        /// 更新中画面表示消去をViewに通知
        /// </summary>
        private void HideUpdateStatusIndicator()
        {
            MessagingCenter.Send (new MFPropertyChangedMessage() {
				Message = MFPropertyChangedMessage.MFMessage.CloseUpdateStatusIndicator
			}, MFPropertyChangedMessage.MFMessage.CloseUpdateStatusIndicator.ToString ());
        }

		#endregion // プライベート

		#region デストラクタ

		/// <summary>
		/// デストラクタ
		/// </summary>
		~MFVicsModel()
		{
			// The finalizer runs the same cleanup as Dispose, guarded by the disposed flag.
			Dispose(false);
		}
		#endregion // デストラクタ

	}
}
