/*
 * Turns the Orbis overlay on and off for a map view, and keeps the user preference and any active
 * guidance in step with it. Turning it on first refreshes the member status, waiting on
 * UpdateStatusCompleted if the refresh is still running, and then checks CanUseOrbis. If use is
 * allowed, the data file is downloaded, loaded after DownloadFinished, and the flow finishes in
 * DataLoaded. Turning it off takes effect at once. The isProcessing flag blocks another
 * SwitchOrbis while a change is in flight, and alerts, page pushes and indicator changes go out
 * through MessagingCenter.
 */
using System;
using MapFan.Base;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using LanvaRex.Models.Billing;
using MapFan.Models.RouteGuide;
using MapFan.Models.TallyUsage;
using MapFan.Models.UserPreference;
using MapFan.Resources;
using LibBizTallyUsage;
using LibGoogleAnalytics;
using LibLog;
using LibLanvaRexSdk.Map;
using LibUserPreference;
using Xamarin.Forms;
using MapFan.Models.Billing;
using LibMapFanSdk.Map;

namespace LanvaRex.Models.Map
{
    /// <summary>
    /// オービスモデル
    /// </summary>
    public class MFOrbisModel : MFModelBase, IDisposable
    {
        #region - Property

        /// <summary>
        /// オービス機能利用有無
        /// </summary>
        public bool IsUseOrbis
        {
            get
            {
                return this.isUseOrbis;
            }
            private set
            {
                // Changes go through the base SetProperty, while the rest of the class reads the
                // backing field isUseOrbis directly.
                this.SetProperty(ref this.isUseOrbis, value);
            }
        }
        #endregion

        #region - Public Method

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFOrbisModel ()
        {
            this.orbisManager = new MFXOrbisManager ();
            // The model starts from the stored preference; the map is not touched until
            // SetMapView.
            this.IsUseOrbis = MFUserPreferenceModel.Instance.UseOrbis;
        }

        /// <summary>
        /// 地図ビューを設定する
        /// </summary>
        /// <param name="map">地図ビュー</param>
        public void SetMapView (MFXMapView map)
        {
            this.mapView = map;
            // Each call re-runs initialization, which may re-check status and download the data
            // again if the preference is on.
            this.InitializeOrbis ();
        }

        /// <summary>
        /// オービスを切り替える
        /// </summary>
        public void SwitchOrbis ()
        {
            // Taps are ignored while an earlier switch or initialization is still running. The
            // flag is cleared by OrbisOff, OrbisManagerDataLoaded and the access-denied paths.
            if (this.isProcessing) {
                return;
            }
            this.isProcessing = true;

            // Turning off is immediate and tracked now. Turning on is asynchronous, and its
            // analytics event is sent only once access is confirmed.
            if (this.isUseOrbis) {
                MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategoryOrbis, GoogleAnalytics.GAActionOff, string.Empty, 0);
                this.OrbisOff ();
            } else {
                this.OrbisOnAfterUpdateStatusForSwitch ();
            }
        }

        /// <summary>
        /// オービスを非表示にする
        /// </summary>
        public void OrbisOff ()
        {
            // The overlay is hidden, the state is passed to guidance only while guiding, and it is
            // then saved as the preference so the next start stays off.
            this.IsUseOrbis = false;
            this.SetOrbisVisible (this.isUseOrbis);

            if (MFGuideModel.GetInstance ().IsGuiding) {
                MFGuideModel.GetInstance ().SetUseOrbis (this.isUseOrbis);
            }

            MFUserPreferenceModel.Instance.UseOrbis = this.isUseOrbis;
            // Clearing the busy flag here is what lets InitializeOrbis and the access check end
            // through this method.
            this.isProcessing = false;
        }
        #endregion

        #region -- Dispose

        /// <summary>
        /// リソース破棄処理
        /// </summary>
        public void Dispose ()
        {
            this.Dispose (true);
            GC.SuppressFinalize (this);
        }
        #endregion

        #region - Protected Method

        /// <summary>
        /// リソース破棄処理
        /// </summary>
        /// <param name="isDisposing">IDisposableとして破棄化</param>
        protected virtual void Dispose (bool isDisposing)
        {
            if (!this.disposed) {
                // The manager events are unsubscribed so they cannot call back into a disposed
                // model. UpdateStatusCompleted handlers on the member manager are not removed
                // here.
                this.DetachOrbisManagerEvent ();
                this.mapView = null;
                this.disposed = true;
            }
        }
        #endregion

        #region - Private Method

        /// <summary>
        /// オービスモデルを初期化する
        /// </summary>
        private void InitializeOrbis ()
        {
            // The model is marked busy so SwitchOrbis is ignored until initialization ends in
            // OrbisOff or in the data-load handler.
            this.isProcessing = true;
            if (MFUserPreferenceModel.Instance.UseOrbis) {
                this.OrbisOnAfterUpdateStatusForInitialize ();
            } else {
                this.OrbisOff ();
            }
        }

        /// <summary>
        /// ステータスを更新して、オービスをオンにする
        /// （アプリ起動直後の初期設定向け）
        /// </summary>
        private async void OrbisOnAfterUpdateStatusForInitialize ()
        {
            // This is async void, so the caller does not wait for it, and an exception here is not
            // returned to the caller.
            MFUpdateStatusResult status = await MFMemberManagerModel.Shared ().UpdateStatus ();
            if (status == MFUpdateStatusResult.Updating) {
                // When the status refresh is still in progress, the handler is removed before it
                // is added, so repeated calls never subscribe it twice.
                MFMemberManagerModel.Shared ().UpdateStatusCompleted -= this.UpdateStatusCompletedForInitialize;
                MFMemberManagerModel.Shared ().UpdateStatusCompleted += this.UpdateStatusCompletedForInitialize;
            } else {
                this.OrbisOnIfAvailableForInitialize ();
            }
        }

        /// <summary>
        /// 自動ステータス更新の完了時呼び出し
        /// （アプリ起動直後の初期設定向け）
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args">args</param>
        private void UpdateStatusCompletedForInitialize (object sender, MFUpdateStatusCompletedEventArgs args)
        {
            // The handler unsubscribes itself first so it runs once, then continues on the main
            // thread through Device.BeginInvokeOnMainThread.
            MFMemberManagerModel.Shared ().UpdateStatusCompleted -= this.UpdateStatusCompletedForInitialize;
            Device.BeginInvokeOnMainThread (() => {
                this.OrbisOnIfAvailableForInitialize ();
            });
        }

        /// <summary>
        /// 利用可能かどうかを確認して、オービスをオンにする
        /// （アプリ起動直後の初期設定向け）
        /// </summary>
        private void OrbisOnIfAvailableForInitialize ()
        {
            // Even with the preference on, a member who cannot use the feature ends with it
            // switched off and the preference saved as off.
            if (MFMemberManagerModel.Shared ().CanUseOrbis) {
                this.OrbisOn ();
            } else {
                this.OrbisOff ();
            }
        }

        /// <summary>
        /// ステータスを更新して、オービスをオンにする
        /// （操作による切り替え向け）
        /// </summary>
        private async void OrbisOnAfterUpdateStatusForSwitch ()
        {
            MFUpdateStatusResult status = await MFMemberManagerModel.Shared ().UpdateStatus ();
            if (status == MFUpdateStatusResult.Updating) {
                MFMemberManagerModel.Shared ().UpdateStatusCompleted -= this.UpdateStatusCompletedForSwitch;
                MFMemberManagerModel.Shared ().UpdateStatusCompleted += this.UpdateStatusCompletedForSwitch;
                // Only the user-driven path shows the status indicator, and
                // UpdateStatusCompletedForSwitch hides it again.
                this.ShowUpdateStatusIndicator ();
            } else {
                this.OrbisOnIfAvailableForSwitch ();
            }
        }

        /// <summary>
        /// 自動ステータス更新の完了時呼び出し
        /// （操作による切り替え向け）
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="args">イベント引数</param>
        private void UpdateStatusCompletedForSwitch (object sender, MFUpdateStatusCompletedEventArgs args)
        {
            MFMemberManagerModel.Shared ().UpdateStatusCompleted -= this.UpdateStatusCompletedForSwitch;
            this.HideUpdateStatusIndicator ();
            Device.BeginInvokeOnMainThread (() => {
                this.OrbisOnIfAvailableForSwitch ();
            });
        }

        /// <summary>
        /// 利用可能かどうかを確認して、オービスをオンにする
        /// （操作による切り替え向け）
        /// </summary>
        private void OrbisOnIfAvailableForSwitch ()
        {
            if (MFMemberManagerModel.Shared ().CanUseOrbis) {
                MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategoryOrbis, GoogleAnalytics.GAActionOn, string.Empty, 0);
                this.OrbisOn ();
            } else {
                // When access is denied, the error is logged, an alert offering the account info
                // page is shown, and the screen view is tracked. isProcessing is cleared right
                // away, and again in PushAccountInfoConfirm once the user answers.
                MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Error, "オービス機能利用不可");
                MFDisplayAlertParameter param = new MFDisplayAlertParameter () {
                    Message = Strings.OrbisMessageAccessDenied,
                    Accept = Strings.CommonPartsPushAccountInfo,
                    Cancel = Strings.CommonPartsClose,
                    Callback = this.PushAccountInfoConfirm
                };
                MessagingCenter.Send (new MFShowCommonViewMessage () { Message = MFShowCommonViewMessage.MFMessage.DisplayAlert, Parameter = param }, MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString ());
                MFAnalytics.Instance.TrackingView (GoogleAnalytics.GAScreenConfirmEnabledOrbis);
                this.isProcessing = false;
            }
        }

        /// <summary>
        /// オービスをオンにする
        /// </summary>
        private void OrbisOn ()
        {
            // The handlers are attached before the download starts so that DownloadFinished is not
            // missed.
            this.AttachOrbisManagerEvent ();
            this.orbisManager.DownloadOrbisFile ();
        }

        /// <summary>
        /// ダウンロード完了時に呼び出されるイベントハンドラ
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args">event args</param>
        private void OrbisManagerDownloadFinished (object sender, MFXOrbisDownloadEventArgs args)
        {
            // Loading starts on every DownloadFinished without looking at its args; the outcome
            // arrives in OrbisManagerDataLoaded.
            this.orbisManager.LoadOrbis ();
        }

        /// <summary>
        /// データ読み込み完了時に呼び出されるイベントハンドラ
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args">event args</param>
        private void OrbisManagerDataLoaded (object sender, MFXOrbisLoadEventArgs args)
        {
            // The handlers are removed first so a later OrbisOn starts from a fresh subscription.
            this.DetachOrbisManagerEvent ();
            // Only Success turns the overlay on, sends the usage tally, updates guidance and saves
            // the preference. Any other result shows the load-failed alert and leaves isUseOrbis
            // unchanged.
            if (args.Result == MFXOrbisLoadResult.Success) {
                this.IsUseOrbis = true;
                this.SetOrbisVisible (this.isUseOrbis);
                MFTallyUsageModel tu = new MFTallyUsageModel ();
                tu.SendUsage (MFLibBizTallyUsage.MFLibBizTallyUsageType.Orbis);
                if (MFGuideModel.GetInstance ().IsGuiding) {
                    MFGuideModel.GetInstance ().SetUseOrbis (this.isUseOrbis);
                }

                MFUserPreferenceModel.Instance.UseOrbis = this.isUseOrbis;
            } else {
                this.DisplayAlertDataLoadFailed ();
            }
            this.isProcessing = false;
        }

        /// <summary>
        /// オービスマネージャのイベントハンドラを設定する
        /// </summary>
        private void AttachOrbisManagerEvent ()
        {
            // Detaching first means repeated OrbisOn calls leave exactly one subscription per
            // event.
            this.DetachOrbisManagerEvent ();
            this.orbisManager.DownloadFinished += this.OrbisManagerDownloadFinished;
            this.orbisManager.DataLoaded += this.OrbisManagerDataLoaded;
        }

        /// <summary>
        /// オービスマネージャのイベントハンドラを解除する
        /// </summary>
        private void DetachOrbisManagerEvent ()
        {
            this.orbisManager.DownloadFinished -= this.OrbisManagerDownloadFinished;
            this.orbisManager.DataLoaded -= this.OrbisManagerDataLoaded;
        }

        /// <summary>
        /// オービスの表示非表示を設定する
        /// </summary>
        /// <param name="isOrbisVisible">表示/非表示</param>
        private void SetOrbisVisible (bool isOrbisVisible)
        {
            // Without a map view, only the flag and the preference change.
            if (this.mapView != null) {
                this.mapView.OrbisVisible = isOrbisVisible;
            }
        }

        /// <summary>
        /// DisplayAlert データ読み込み失敗
        /// </summary>
        private void DisplayAlertDataLoadFailed ()
        {
            MFDisplayAlertParameter param = new MFDisplayAlertParameter () {
                Message = Strings.OrbisMessageDataLoadFailed,
                Cancel = Strings.CommonPartsOK
            };
            MessagingCenter.Send (new MFShowCommonViewMessage () { Message = MFShowCommonViewMessage.MFMessage.DisplayAlert, Parameter = param }, MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString ());
        }

        /// <summary>
        /// アカウント情報画面遷移確認アラートの応答を処理する
        /// </summary>
        /// <param name="result">クリックされたボタン</param>
        private void PushAccountInfoConfirm (bool result)
        {
            // True means the accept button, which pushes the account info page. Either answer ends
            // the busy state.
            if (result) {
                MessagingCenter.Send (new MFPushPageMessage () { Message = MFPushPageMessage.MFMessage.PushAccountInfo }, MFPushPageMessage.MFMessage.PushAccountInfo.ToString ());
            }
            this.isProcessing = false;
        }

        /// <summary>
        /// ステータス更新中インジケータを表示する
        /// </summary>
        private void ShowUpdateStatusIndicator ()
        {
            MessagingCenter.Send (new MFPropertyChangedMessage () { Message = MFPropertyChangedMessage.MFMessage.OpenUpdateStatusIndicator }, MFPropertyChangedMessage.MFMessage.OpenUpdateStatusIndicator.ToString ());
        }

        /// <summary>
        /// ステータス更新中インジケータを非表示にする
        /// </summary>
        private void HideUpdateStatusIndicator ()
        {
            MessagingCenter.Send (new MFPropertyChangedMessage () { Message = MFPropertyChangedMessage.MFMessage.CloseUpdateStatusIndicator }, MFPropertyChangedMessage.MFMessage.CloseUpdateStatusIndicator.ToString ());
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~MFOrbisModel ()
        {
            this.Dispose (false);
        }
        #endregion

        #region - Member Valuable
        /// <summary>
        /// 地図ビュー
        /// </summary>
        private MFXMapView mapView;

        /// <summary>
        /// オービスマネージャ
        /// </summary>
        private MFXOrbisManager orbisManager;

        /// <summary>
        /// オービス利用フラグ
        /// </summary>
        private bool isUseOrbis;

        /// <summary>
        /// リソース破棄フラグ
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// オービスの表示切り替え非同期処理中かどうか
        /// </summary>
        private bool isProcessing;
        #endregion
    }
}
