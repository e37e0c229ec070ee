/*
 * Turns a settings toggle into a saved user preference and its side effects, chosen by the
 * DisplayItemType the item was built with. Every assignment to IsToggled, including the one in the
 * two-argument constructor and the ones made from dialog and message callbacks, runs SaveSettings
 * first. SaveSettings writes the matching preference and sends an analytics event only when the
 * stored value actually changed. Some switches also act at once: screen sleep, location fixing,
 * and the probe service, which waits on a terms page before it is enabled.
 */
using System;
using MapFan.Models.UserPreference;
using Xamarin.Forms;
using LanvaRex.Common.Message;
using MapFan.Models.ProbeSdk;
using MapFan.Models.RouteGuide;
using MapFan.Models.RouteSearch;
using MapFan.Models.LocationControl;
using MapFan.Common;
using MapFan.Utility;
using MapFan.Resources;
using LanvaRex.Common;
using LanvaRex.Models.ProbeSdk;

namespace MapFan.Models.Settings
{
    /// <summary>
    /// Settings list item of the Switcher kind whose toggle writes straight through to the shared
    /// MFUserPreferenceModel singleton.
    /// </summary>
    class MFSettingsItemSwitcherModel : MFSettingsItemModelBase
    {
        /// <summary>
        /// Backing field for IsToggled; while SaveSettings runs it still holds the previous toggle
        /// state.
        /// </summary>
        bool isToggled;
        public bool IsToggled
        {
            get { return this.isToggled; }
            set
            {
                // Saving comes before the field update, so preference writes and side effects
                // happen even when the value is unchanged, and before any change notification from
                // SetProperty.
                SaveSettings(value);
                SetProperty (ref this.isToggled, value);
            }
        }

        public MFSettingsItemSwitcherModel() : base()
        {
            modelType = MFSettingsDataModelType.Switcher;
        }

        /// <summary>
        /// The ordinal flag is the initial toggle state for the setting identified by type.
        /// </summary>
        public MFSettingsItemSwitcherModel(Type type, bool ordinal) : base()
        {
            modelType = MFSettingsDataModelType.Switcher;
            DisplayItemType = type;
            // Assigning through the property rather than the field means construction itself
            // writes the preference; analytics still fire only if the stored value differed from
            // ordinal.
            IsToggled = ordinal;
        }

        /// <summary>
        /// 設定変更を保存する
        /// </summary>
        /// <param name="value">Value.</param>
        private void SaveSettings (bool value)
        {
            // Each setting type gets its own independent if block; with distinct types, at most
            // one block matches a given item.
            if(DisplayItemType == typeof(MFSettingsLogoIcon))
            {
                // ロゴ表示
                bool preUserPreference = MFUserPreferenceModel.Instance.LogoIcon;
                MFUserPreferenceModel.Instance.LogoIcon = value;
                
                // Comparing against the value read before the write keeps re-saving an unchanged
                // value, as in construction, from sending analytics.
                if(preUserPreference != value){
                    SettingSwitcherAnalystics(Resources.Strings.SettingsMapLogoIconVisibleTitle);
                }
            }
            if(DisplayItemType == typeof(MFSettingsZoomButton))
            {
                // ズームボタン表示
                bool preUserPreference = MFUserPreferenceModel.Instance.ZoomButton;
                MFUserPreferenceModel.Instance.ZoomButton = value;

                if (preUserPreference != value){
                    SettingSwitcherAnalystics(Resources.Strings.SettingsMapZoomButtonVisibleTitle);
                }
            }
            if(DisplayItemType == typeof(MFSettingsAlwaysScreen))
            {
                // スリープ抑止設定
                bool preUserPreference = MFUserPreferenceModel.Instance.AlwaysScreen;
                // Besides storing the flag, this setting is applied to the device immediately via
                // MFUtility.AlwaysScreen.
                MFUserPreferenceModel.Instance.AlwaysScreen = value;

                // スリープ抑止状態更新
                MFUtility.AlwaysScreen(value);
                
                if (preUserPreference != value){
                    SettingSwitcherAnalystics(Resources.Strings.SettingsAlwaysScreenTitle);
                }
            }
            if(DisplayItemType == typeof(MFSettingsFlontWide))
            {
                // 前方広域設定
                bool preUserPreference = MFUserPreferenceModel.Instance.FlontWide;
                MFUserPreferenceModel.Instance.FlontWide = value;

                if (preUserPreference != value){
                    SettingSwitcherAnalystics(Resources.Strings.SettingsFlontWideTitle);
                }
            }
            if(DisplayItemType == typeof(MFSettingsButtonAutoFadeIn))
            {
                // ボタン自動フェードイン設定
                bool preUserPreference = MFUserPreferenceModel.Instance.ButtonAutoFadeIn;
                MFUserPreferenceModel.Instance.ButtonAutoFadeIn = value;

                if (preUserPreference != value){
                    SettingSwitcherAnalystics(Resources.Strings.SettingsButtonAutoFadeInTitle);
                }
            }
            if(DisplayItemType == typeof(MFSettingsVICSFineLine))
            {
                // VICS滑らか設定
                bool preUserPreference = MFUserPreferenceModel.Instance.VICSFineLine;
                MFUserPreferenceModel.Instance.VICSFineLine = value;

                if (preUserPreference != value){
                    SettingSwitcherAnalystics(Resources.Strings.SettingsMapVICSSettingVisibleSmoothTitle);
                }
            }
            if(DisplayItemType == typeof(MFSettingsVICSParkingSaPa))
            {
                // VICS駐車場・SA（混雑度)設定
                bool preUserPreference = MFUserPreferenceModel.Instance.VICSParkingSaPa;
                MFUserPreferenceModel.Instance.VICSParkingSaPa = value;

                if (preUserPreference != value){
                    SettingSwitcherAnalystics(Resources.Strings.SettingsMapVICSSettingVisibleParkingSAPATitle);
                }
            }
            if(DisplayItemType == typeof(MFSettingsUseSmartIC))
            {
                // ETCスマートIC設定
                bool preUserPreference = MFUserPreferenceModel.Instance.UseSmartIC;
                MFUserPreferenceModel.Instance.UseSmartIC = value;

                if (preUserPreference != value){
                    SettingSwitcherAnalystics(Resources.Strings.SettingsUseSmartICTitle);
                }
            }
            if(DisplayItemType == typeof(MFSettingsUseLargeCarRegulation))
            {
                // 軽・大型車規制設定
                bool preUserPreference = MFUserPreferenceModel.Instance.UseLargeCarRegulation;
                MFUserPreferenceModel.Instance.UseLargeCarRegulation = value;

                if (preUserPreference != value){
                    SettingSwitcherAnalystics(Resources.Strings.SettingsUseLargeCarRegulationTitle);
                }
            }
            if (DisplayItemType == typeof(MFSettingsHazardousMaterial))
            {
                // 危険物規制装着車設定
                bool preUserPreference = MFUserPreferenceModel.Instance.HazardousMaterial;
                MFUserPreferenceModel.Instance.HazardousMaterial = value;

                if (preUserPreference != value){
                    SettingSwitcherAnalystics(Resources.Strings.SettingsHazardousMaterialTitle);
                }
            }
            if(DisplayItemType == typeof(MFSettingsAutoReroute))
            {
                // 自動で再探索を行う設定
                bool preUserPreference = MFUserPreferenceModel.Instance.AutoReroute;
                MFUserPreferenceModel.Instance.AutoReroute = value;

                if (preUserPreference != value){
                    SettingSwitcherAnalystics(Resources.Strings.SettingsAutoRerouteTitle);
                }
            }
            if(DisplayItemType == typeof(MFSettingsAutoScale))
            {
                // レーン案内の地図自動拡大設定
                bool preUserPreference = MFUserPreferenceModel.Instance.AutoScale;
                MFUserPreferenceModel.Instance.AutoScale = value;

                if (preUserPreference != value){
                    SettingSwitcherAnalystics(Resources.Strings.SettingsAutoScaleTitle);
                }
            }
            if(DisplayItemType == typeof(MFSettingsFixEquipment))
            {
                // 自車位置の決定に端末からの自認情報を利用する設定
                bool preUserPreference = MFUserPreferenceModel.Instance.FixEquipment;

                // 確認
                if (MFUserPreferenceModel.Instance.FixEquipment != value && value == true)
                {
                    // The confirmation appears only when switching from off to on; switching off,
                    // or re-saving the same value, skips it.
                    MFISimpleAlertDialog common_alert_dialog_model = DependencyService.Get<MFISimpleAlertDialog>(DependencyFetchTarget.GlobalInstance);
                    MFDialogParameter parame = new MFDialogParameter ();
                    parame.Title = Resources.Strings.SettingsFixEquipmentConfirmationTitle;
                    parame.Message = Resources.Strings.SettingsFixEquipmentConfirmationMessage;
                    parame.PositiveButtonTitle = Resources.Strings.CommonPartsOK;
                    // OK needs no action because the preference below has already been set to
                    // true.
                    parame.PositiveEvent = new MFDialogParameter.PositiveButtonTapEventHandler (() => {});
                    parame.NegativeButtonTitle = Resources.Strings.CommonPartsCancel;
                    parame.NegativeEvent = new MFDialogParameter.NegativeButtonTapEventHandler (() => 
                        {
                            // Cancel goes back through the setter, re-entering SaveSettings with
                            // false, which stores false and turns equipment fixing off in the
                            // location model.
                            this.IsToggled = false;
                        });
                    // Whatever the dialog later returns, the code below stores value at once.
                    // Equipment fixing in MFLocationControlModel is enabled only when value is
                    // true and the current navigation target's route tag is neither WalkRouteTag
                    // nor Unknown. For example, toggling on during a walking route stores true but
                    // calls SetFixEquipment(false).
                    common_alert_dialog_model.Show(parame);
                }

                // 自認情報フラグ更新
                MFUserPreferenceModel.Instance.FixEquipment = value;

                // 端末からの自認情報利用状態更新
                if ((MFGuideModel.GetInstance ().NavigationTarget.RouteTag != MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag
                    && MFGuideModel.GetInstance ().NavigationTarget.RouteTag != MFRouteSearchModel.MFRouteSearchRouteType.Unknown)
                    && value == true)
                    MFLocationControlModel.Instance.SetFixEquipment (true);
                else
                    MFLocationControlModel.Instance.SetFixEquipment (false);
                

                // preUserPreference was read before the dialog and the write, so a Cancel produces
                // two analytics events, one for on and one for off.
                if (preUserPreference != value){
                    SettingSwitcherAnalystics(Resources.Strings.SettingsFixEquipmentTitle);
                }
            }
            if(DisplayItemType == typeof(MFSettingsMute))
            {
                // ミュート設定
                bool preUserPreference = MFUserPreferenceModel.Instance.Mute;
                MFUserPreferenceModel.Instance.Mute = value;

                if (preUserPreference != value){
                    SettingSwitcherAnalystics(Resources.Strings.SettingsMuteTitle);
                }
            }
            if(DisplayItemType == typeof(MFSettingsVibration))
            {
                // バイブレーション機能設定
                bool preUserPreference = MFUserPreferenceModel.Instance.Vibration;
                MFUserPreferenceModel.Instance.Vibration = value;

                if (preUserPreference != value){
                    SettingSwitcherAnalystics(Resources.Strings.SettingsVibrationTitle);
                }
            }
            // This branch stores the flag directly, with no previous-value check and no analytics
            // event.
            if(DisplayItemType == typeof(MFSettingsDemoLocation))
            {
                // デモによる自車位置情報決定
                // ユーザ設定のバックアップは現状行っていない。（強制終了でいじらない前提）
                MFUserPreferenceModel.Instance.EnableDemoLocation = value;
            }
            //プローブ
            if (DisplayItemType == typeof(MFSettingsProbeService) && Device.OS == TargetPlatform.Android)
            {
                // The probe switch is handled only on Android and only when the requested state
                // differs from the stored one. That check also ends the re-entry when
                // ProbeServiceToggleChange assigns IsToggled back from the preference.
                if(MFUserPreferenceModel.Instance.ProbeService != value){
                    if (value) {
                        // Switching on does not write the preference here. The handler runs once,
                        // since it unsubscribes itself, and then syncs from whatever preference
                        // the terms flow stored.
                        MessagingCenter.Subscribe<MFPropertyChangedMessage> (this, MFPropertyChangedMessage.MFMessage.ProbeServiceToggleChange.ToString(), (sender) => {
                            MessagingCenter.Unsubscribe<MFPropertyChangedMessage> (this, MFPropertyChangedMessage.MFMessage.ProbeServiceToggleChange.ToString());
                            ProbeServiceToggleChange ();
                        });
                        // The subscription must be registered before this send so the
                        // toggle-change message coming back from the pushed terms page is not
                        // missed.
                        MessagingCenter.Send (new MFPushPageMessage () {
                            Message = MFPushPageMessage.MFMessage.PushProbeSdkTerms },
                            MFPushPageMessage.MFMessage.PushProbeSdkTerms.ToString ());
                    } else {
                        // Switching off needs no terms, so the preference is cleared first and the
                        // same sync path then disables the service.
                        MFUserPreferenceModel.Instance.ProbeService = false;
                        ProbeServiceToggleChange ();
                    }
                }
            }
        }

        /// <summary>
        /// GoogleAnalytics送信
        /// </summary>
        private void SettingSwitcherAnalystics(string itemName)
        {
            // Event category is the settings category and the action is the localized setting
            // title; the label is always empty.
            LibGoogleAnalytics.MFAnalytics.Instance.TrackingEvent(Resources.GoogleAnalytics.GACategorySetting, itemName, "");
        }

        /// <summary>
        /// Re-reads the stored ProbeService preference and makes both the toggle and the probe SDK
        /// match it.
        /// </summary>
        private void ProbeServiceToggleChange ()
        {
            LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Info, "Start");
            if (DisplayItemType == typeof(MFSettingsProbeService))
            {
                // The setter re-enters SaveSettings, but because the preference already equals the
                // assigned value, the probe branch there does nothing. For example, after terms
                // are declined the preference stays false, the toggle returns to off, and
                // DisableService is called.
                IsToggled = MFUserPreferenceModel.Instance.ProbeService;                
                if (IsToggled) {
                    MFProbeSdkModel.Instance.EnableService();
                    MFProbeSdkModel.Instance.StartProbeServiceIfNeededModeChange( App.IsForeground );
                } else {
                    MFProbeSdkModel.Instance.DisableService();
                }
            }
        }
    }
}
