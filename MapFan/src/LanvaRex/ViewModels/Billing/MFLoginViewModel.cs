/*
 * Drives a login screen with two layouts: the Start layout, and a second layout that returns with
 * PopAsync and tags its analytics with the settings action. Setting DisplayType or IsLogin
 * recomputes every visibility flag through ChangeDisplayStatus, and OnAppearing reads the shared
 * member model to set IsLogin and fill in the ID and a masked password. Each tap handler logs,
 * sends a Google Analytics event tagged with the layout, and then opens a web page, pushes or pops
 * a page through the injected navigation, or sends a MessagingCenter message so the app switches
 * its main page. Alerts are requested by sending a parameter whose callback continues the flow
 * once the user answers. Several handlers share the didMoveNextPage flag so that repeated taps do
 * not start a second login or page change.
 */
using System;
using System.Windows.Input;

using Xamarin.Forms;

using LibBizBookmark;
using LibGoogleAnalytics;
using LibLog;

using MapFan.Base;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using LanvaRex.Models.Billing;
using LanvaRex.Models.Bookmark;
using MapFan.Models.Bookmark;
using MapFan.Models.UserPreference;
using MapFan.Pages.Billing;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.Models.Billing;

namespace LanvaRex.ViewModels.Billing
{
	internal class MFLoginViewModel : MFViewModelBase
	{
		#region Class Const

		/// <summary>
		/// UpdateLoginStatus puts this fixed mask into Password when a member is already logged in,
		/// so the entry shows ten asterisks instead of a stored value.
		/// </summary>
		private const string LoginDisplayPassword = "**********";

		#endregion
		#region Field

		/// <summary>
		/// Only Start gets its own layout; any other value falls to the default branch of
		/// ChangeDisplayStatus.
		/// </summary>
		private MFLoginDisplayType displayType;
		/// <summary>
		/// The default branch of ChangeDisplayStatus reads this field directly, so it must already
		/// hold the new value before the layout is recomputed; the IsLogin setter does this in that
		/// order.
		/// </summary>
		private bool isLogin;

		private bool isHeaderVisible;
		private bool isLanvaRexLogoImageVisible;
		private bool isDescriptionLabelVisible;
		private bool isUseWithoutLoginButtonVisible;
		private bool isLoginButtonVisible;
		private bool isLogoutButtonVisible;
		private bool isForgetLabelVisible;
		private bool isNewLanvaRexIdRegistrationButtonVisible;
		private bool isEntryEnabled;

        private string lanvaRexId = string.Empty;
		private string password = string.Empty;

		private INavigation navigation;
		/// <summary>
		/// The login, back, skip and not-display-again handlers, and the logout callback, check
		/// this flag first and then set it, so a second tap is ignored; only the failed-login alert
		/// callback clears it again.
		/// </summary>
		private bool didMoveNextPage;

		#endregion
		#region Property

		public MFLoginDisplayType DisplayType
		{
			get {
				return this.displayType;
			}
			set {
				// SetProperty runs first so the switch sees the new mode; the layout is recomputed
				// on every set, even when the value does not change.
				this.SetProperty(ref this.displayType, value);
				this.ChangeDisplayStatus();
			}
		}

		public bool IsLogin
		{
			get {
				return this.isLogin;
			}
			set {
				// The non-Start layout depends on this value: changing it from false to true in
				// that layout hides the login button, forget links and registration button, shows
				// logout and locks the entries.
				this.SetProperty (ref this.isLogin, value);
				this.ChangeDisplayStatus();
			}
		}

		public ImageSource LanvaRexLogoImage
		{
			get {
				return (ImageSource)MFUtility.ImagePath (MapFan.Resources.Images.SplashLogo);
			}
		}

		public ImageSource BackImage
		{
			get {
				return MFUtility.Image (MapFan.Resources.Images.CommonBackWhite);
			}
		}

        public string LanvaRexId
		{
			get {
                return this.lanvaRexId;
			}
            set {
                this.SetProperty(ref this.lanvaRexId, value);
			}
		}

		public string Password
		{
			get {
				return this.password;
			}
			set {
				this.SetProperty (ref this.password, value);
			}
		}

        /// <summary>
        /// Each command is created in the private constructor and bound to one Tapped handler; none
        /// has a CanExecute check, so duplicate taps are filtered inside the handlers.
        /// </summary>
        public ICommand LoginButtonTappedCommand { get; private set; }
		public ICommand ForgetLanvaRexIdLabelTappedCommand { get; private set; }
		public ICommand ForgetPasswordLabelTappedCommand { get; private set; }
        public ICommand NewLanvaRexIdRegistrationButtonTappedCommand { get; private set; }
		public ICommand NotDisplayAgainButtonTappedCommand { get; private set; }
		public ICommand UseWithoutLoginButtonTappedCommand { get; private set; }
		public ICommand BackImageTappedCommand { get; private set; }
		public ICommand LogoutButtonTappedCommand { get; private set; }

		public bool IsHeaderVisible
		{
			get {
				return this.isHeaderVisible;
			}
			set {
				this.SetProperty (ref this.isHeaderVisible, value);
			}
		}

		public bool IsLanvaRexLogoImageVisible
		{
			get {
				return this.isLanvaRexLogoImageVisible;
			}
			set {
				this.SetProperty (ref this.isLanvaRexLogoImageVisible, value);
			}
		}

		public bool IsDescriptionLabelVisible
		{
			get {
				return this.isDescriptionLabelVisible;
			}
			set {
				this.SetProperty (ref this.isDescriptionLabelVisible, value);
			}
		}

		public bool IsUseWithoutLoginButtonVisible
		{
			get {
				return this.isUseWithoutLoginButtonVisible;
			}
			set {
				this.SetProperty (ref this.isUseWithoutLoginButtonVisible, value);
			}
		}

		public bool IsLoginButtonVisible
		{
			get {
				return this.isLoginButtonVisible;
			}
			set {
				this.SetProperty (ref this.isLoginButtonVisible, value);
			}
		}

		public bool IsLogoutButtonVisible
		{
			get {
				return this.isLogoutButtonVisible;
			}
			set {
				this.SetProperty (ref this.isLogoutButtonVisible, value);
			}
		}

		public bool IsForgetLabelVisible
		{
			get {
				return this.isForgetLabelVisible;
			}
			set {
				this.SetProperty (ref this.isForgetLabelVisible, value);
			}
		}

		public bool IsNewLanvaRexIdRegistrationButtonVisible
		{
			get {
				return this.isNewLanvaRexIdRegistrationButtonVisible;
			}
			set {
				this.SetProperty (ref this.isNewLanvaRexIdRegistrationButtonVisible, value);
			}
		}

		public bool IsEntryEnabled
		{
			get {
				return this.isEntryEnabled;
			}
			set {
				this.SetProperty (ref this.isEntryEnabled, value);
			}
		}

		#endregion
		#region Constructor

		/// <summary>
		/// Chains to the private constructor so the commands exist before navigation is stored;
		/// navigation is used only for PopAsync and PushModalAsync in the tap handlers.
		/// </summary>
		public MFLoginViewModel (INavigation navigation) : this ()
		{
			this.navigation = navigation;
		}

		private MFLoginViewModel ()
		{
			this.LoginButtonTappedCommand = new Command (this.TappedLoginButton);
			this.ForgetLanvaRexIdLabelTappedCommand = new Command (this.TappedForgetLanvaRexIdLabel);
			this.ForgetPasswordLabelTappedCommand = new Command (this.TappedForgetPasswordLabel);
            this.NewLanvaRexIdRegistrationButtonTappedCommand = new Command(this.TappedNewLanvaRexIdRegistrationButton);
			this.NotDisplayAgainButtonTappedCommand = new Command (this.TappedNotDisplayAgainButton);
			this.UseWithoutLoginButtonTappedCommand = new Command (this.TappedUseWithoutLoginButton);
			this.BackImageTappedCommand = new Command (this.TappedBackImage);
			this.LogoutButtonTappedCommand = new Command (this.TappedLogoutButton);
		}

		#endregion
		#region Override Function
        protected override void OnAppearing()
        {
            // Refreshes the login state each time the page appears, not just once at construction.
            this.UpdateStatus();
        }
		#endregion
		#region Function

		private void UpdateStatus ()
		{
			this.UpdateLoginStatus ();
		}

		private void UpdateLoginStatus ()
		{
			// When logged in, IsLogin is set before the ID and mask are filled in, so the layout
			// changes first; when not logged in, the entries keep whatever text they already hold.
			if (MFMemberManagerModel.Shared().IsLogin == true) {
				this.IsLogin = true;
                this.LanvaRexId = MFMemberManagerModel.Shared().MfidUserId;
				this.Password = LoginDisplayPassword;
			} else {
				this.IsLogin = false;
			}
		}

		private void ChangeDisplayStatus ()
		{
			MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, string.Format("displayType={0}", this.displayType.ToString()));
			switch (this.displayType) {
			// Start shows the same first-run layout whether or not a member is logged in: logo,
			// description, skip button, login controls and editable entries, with
			// EnablePopoutViewByBackTapped off.
			case MFLoginDisplayType.Start:
				this.EnablePopoutViewByBackTapped = false;
				this.IsHeaderVisible = false;
				this.IsLanvaRexLogoImageVisible = true;
				this.IsDescriptionLabelVisible = true;
				this.IsUseWithoutLoginButtonVisible = true;
				this.IsLoginButtonVisible = true;
                this.IsLogoutButtonVisible = false;
				this.IsForgetLabelVisible = true;
				this.IsEntryEnabled = true;
				this.IsNewLanvaRexIdRegistrationButtonVisible = true;
				break;
			default:
				this.EnablePopoutViewByBackTapped = true;
				this.IsHeaderVisible = true;
				this.IsLanvaRexLogoImageVisible = false;
				this.IsDescriptionLabelVisible = false;
				this.IsUseWithoutLoginButtonVisible = false;
				// Logged in means read-only entries with only the logout button; otherwise the
				// login button, forget links and registration button are shown.
				if (this.isLogin == true) {
					this.IsLoginButtonVisible = false;
					this.IsLogoutButtonVisible = true;
					this.IsForgetLabelVisible = false;
					this.IsEntryEnabled = false;
					this.IsNewLanvaRexIdRegistrationButtonVisible = false;
				} else {
					this.IsLoginButtonVisible = true;
					this.IsLogoutButtonVisible = false;
					this.IsForgetLabelVisible = true;
					this.IsEntryEnabled = true;
					this.IsNewLanvaRexIdRegistrationButtonVisible = true;
				}
				break;
			}
		}

		private async void TappedLoginButton ()
		{
			MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, "Login");

			// Blocks a second login while the first is running or after a successful one.
			if (this.didMoveNextPage == true) {
				return;
			}
			didMoveNextPage = true;

			// The indicator covers only the awaited login call and is hidden again before either
			// alert is sent.
			this.ShowIndicator = true;

			var displayAlertParameter = new MFDisplayAlertParameter ();
			// Only Cancel is set on this alert, unlike the logout confirmation, which also sets
			// Accept.
			displayAlertParameter.Cancel = MapFan.Resources.Strings.CommonPartsOK;

			// Sends the bound ID and password fields; the result chooses which alert and callback
			// are built below.
			bool result = await MFMemberManagerModel.Shared().MfidLogin(this.lanvaRexId, this.password);

            if (result == true) {
				displayAlertParameter.Title = string.Empty;
				displayAlertParameter.Message = MapFan.Resources.Strings.LoginMessageLoginSucceed;
				// Runs after the success alert closes; didMoveNextPage stays set, so the page
				// accepts no further login or navigation while the app moves on.
				displayAlertParameter.Callback = async (result2) => {

					// ログインお知らせゼロ円プラン広告表示を非表示に設定
					MFUserPreferenceModel.Instance.LoginNotDisplayAgainStatus = true;

					switch (this.DisplayType) {
					case MFLoginDisplayType.Start:
						// Google Analytics 解析情報送信
						MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategoryMfid, string.Format (GoogleAnalytics.GAActionLogin, GoogleAnalytics.GAActionStart), string.Empty);
						// Android goes to the terms page before the main page, other platforms
						// straight to the main page; the same branch is repeated in
						// TappedNotDisplayAgainButton and TappedUseWithoutLoginButton, and each
						// message key is the enum name from ToString.
						if (Device.OS == TargetPlatform.Android) {
							// 利用規約画面へ遷移
							MessagingCenter.Send(new MFSetupMainPageMessage() { Message = MFSetupMainPageMessage.MFMessage.ProbeSdkTermsPage }, MFSetupMainPageMessage.MFMessage.ProbeSdkTermsPage.ToString());
						} else {
							MessagingCenter.Send(new MFSetupMainPageMessage() { Message = MFSetupMainPageMessage.MFMessage.MasterDetailPage }, MFSetupMainPageMessage.MFMessage.MasterDetailPage.ToString());
						}
						break;
					default:
						// Google Analytics 解析情報送信
						MFAnalytics.Instance.TrackingView (GoogleAnalytics.GAScreenLoginSucceed);
						MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategoryMfid, string.Format (GoogleAnalytics.GAActionLogin, GoogleAnalytics.GAActionSettings), string.Empty);
                		// Asks subscribers to reload bookmarks before this page is popped back to
                		// the previous one.
                		MessagingCenter.Send(new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.InitBookmark, Parameter = null }, MFPropertyChangedMessage.MFMessage.InitBookmark.ToString());
						// 設定画面へ遷移
						await this.navigation.PopAsync ();
						break;
					}

				};
			} else {
				displayAlertParameter.Title = MapFan.Resources.Strings.LoginTitleLoginFailed;
				// Shows the member model's last error text exactly as it was stored.
				displayAlertParameter.Message = MFMemberManagerModel.Shared().MfidLastErrorMessage;
				// Clearing the flag only after the failure alert is dismissed lets the user retry,
				// while taps made before that are still ignored.
				displayAlertParameter.Callback = (result2) => {
					this.didMoveNextPage = false;
				};
			}
			this.ShowIndicator = false;

			// Whatever subscribes to this key shows the alert and later invokes the callback
			// chosen above.
			MessagingCenter.Send (new MFShowCommonViewMessage () { Message = MFShowCommonViewMessage.MFMessage.DisplayAlert, Parameter = displayAlertParameter }, MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString());
		}

		/// <summary>
		/// Only logs, reports the layout and opens a web page; it does not touch didMoveNextPage,
		/// so each tap opens the page again.
		/// </summary>
		private void TappedForgetLanvaRexIdLabel ()
		{
			MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, "Forget LanvaRexId");
			// Google Analytics 解析情報送信
			if (this.DisplayType == MFLoginDisplayType.Start) {
				MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategoryMfid, string.Format (GoogleAnalytics.GAActionForgetLanvaRexId, GoogleAnalytics.GAActionStart), string.Empty);
			} else {
				MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategoryMfid, string.Format (GoogleAnalytics.GAActionForgetLanvaRexId, GoogleAnalytics.GAActionSettings), string.Empty);
			}
			// Webページを開く
			Device.OpenUri (new Uri (MapFan.Resources.Strings.UrlLanvaRexWebForgetLanvaRexId));
		}

		/// <summary>
		/// Works the same way as TappedForgetLanvaRexIdLabel, with the password-reset action and
		/// URL.
		/// </summary>
		private void TappedForgetPasswordLabel ()
		{
			MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, "Forget password");
			// Google Analytics 解析情報送信
			if (this.DisplayType == MFLoginDisplayType.Start) {
				MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategoryMfid, string.Format (GoogleAnalytics.GAActionForgetPassword, GoogleAnalytics.GAActionStart), string.Empty);
			} else {
				MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategoryMfid, string.Format (GoogleAnalytics.GAActionForgetPassword, GoogleAnalytics.GAActionSettings), string.Empty);
			}
			// Webページを開く
			Device.OpenUri (new Uri (MapFan.Resources.Strings.UrlLanvaRexWebForgetPassword));
		}

		private void TappedNewLanvaRexIdRegistrationButton ()
		{
			MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, "New LanvaRexId registration");

			// Google Analytics 解析情報送信
			if (this.DisplayType == MFLoginDisplayType.Start) {
				MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategoryMfid, string.Format (GoogleAnalytics.GAActionRegisterNewLanvaRexId, GoogleAnalytics.GAActionStart), string.Empty);
			} else {
				MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategoryMfid, string.Format (GoogleAnalytics.GAActionRegisterNewLanvaRexId, GoogleAnalytics.GAActionSettings), string.Empty);
			}

            // iOS shows a registration page modally and other platforms open a web page; the push
            // is not awaited, so the page view below is tracked as soon as the push starts.
            if (Device.OS == TargetPlatform.iOS) {
                // Modal表示
                this.navigation.PushModalAsync(new MFRegisterAccountPage());
            } else {
                Device.OpenUri (new Uri (MapFan.Resources.Strings.UrlLanvaRexWebNewLanvaRexIdRegistration));
            }
            // Google Analytics 解析情報送信
            MFAnalytics.Instance.TrackingView (GoogleAnalytics.GAScreenNewLanvaRexIdRegistration);
		}

		/// <summary>
		/// Uses the same guard as login, stores the same preference that a successful login stores,
		/// and then moves on the same way as the Start branch of login.
		/// </summary>
		private void TappedNotDisplayAgainButton ()
		{
			if (this.didMoveNextPage == true) {
				return;
			}
			didMoveNextPage = true;

			MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, "Not display again");
			// Google Analytics 解析情報送信
			if (this.DisplayType == MFLoginDisplayType.Start) {
				MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategoryMfid, string.Format (GoogleAnalytics.GAActionNotDisplayAgain, GoogleAnalytics.GAActionStart), string.Empty);
			} else {
				MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategoryMfid, string.Format (GoogleAnalytics.GAActionNotDisplayAgain, GoogleAnalytics.GAActionSettings), string.Empty);
			}
			// ログインお知らせゼロ円プラン広告表示を非表示に設定
			MFUserPreferenceModel.Instance.LoginNotDisplayAgainStatus = true;
            if (Device.OS == TargetPlatform.Android) {
                // 利用規約画面へ遷移
                MessagingCenter.Send(new MFSetupMainPageMessage() { Message = MFSetupMainPageMessage.MFMessage.ProbeSdkTermsPage }, MFSetupMainPageMessage.MFMessage.ProbeSdkTermsPage.ToString());
            } else {
                MessagingCenter.Send(new MFSetupMainPageMessage() { Message = MFSetupMainPageMessage.MFMessage.MasterDetailPage }, MFSetupMainPageMessage.MFMessage.MasterDetailPage.ToString());
            }
		}

		/// <summary>
		/// Matches TappedNotDisplayAgainButton except that the not-display-again preference is left
		/// unchanged.
		/// </summary>
		private void TappedUseWithoutLoginButton ()
		{
			if (this.didMoveNextPage == true) {
				return;
			}
			didMoveNextPage = true;

			MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, "Use without login");
			// Google Analytics 解析情報送信
			if (this.DisplayType == MFLoginDisplayType.Start) {
				MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategoryMfid, string.Format (GoogleAnalytics.GAActionUseWithoutLogin, GoogleAnalytics.GAActionStart), string.Empty);
			} else {
				MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategoryMfid, string.Format (GoogleAnalytics.GAActionUseWithoutLogin, GoogleAnalytics.GAActionSettings), string.Empty);
			}
            if (Device.OS == TargetPlatform.Android) {
                // 利用規約画面へ遷移
                MessagingCenter.Send(new MFSetupMainPageMessage() { Message = MFSetupMainPageMessage.MFMessage.ProbeSdkTermsPage }, MFSetupMainPageMessage.MFMessage.ProbeSdkTermsPage.ToString());
            } else {
                MessagingCenter.Send(new MFSetupMainPageMessage() { Message = MFSetupMainPageMessage.MFMessage.MasterDetailPage }, MFSetupMainPageMessage.MFMessage.MasterDetailPage.ToString());
            }
		}
        

		/// <summary>
		/// The guard stops a double tap from popping two pages.
		/// </summary>
		private async void TappedBackImage ()
		{
			if (this.didMoveNextPage == true) {
				return;
			}
			didMoveNextPage = true;

			MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, "Back");
            // 設定画面へ遷移
			await this.navigation.PopAsync ();
		}


		/// <summary>
		/// The guard is checked only inside the callback, after OK is pressed, so repeated taps can
		/// open more than one confirmation, but only the first one accepted logs out.
		/// </summary>
		private void TappedLogoutButton ()
		{
			MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Debug, "Logout");
		
			var displayAlertParameter = new MFDisplayAlertParameter ();
			displayAlertParameter.Title = string.Empty;
			displayAlertParameter.Message = MapFan.Resources.Strings.LoginMessageLogoutConfirm;
			displayAlertParameter.Accept = MapFan.Resources.Strings.CommonPartsOK;
			displayAlertParameter.Cancel = MapFan.Resources.Strings.CommonPartsCancel;
			// On OK the steps run in order: log out, clear the plotted bookmarks with a null list,
			// wait for the bookmark database to be erased, empty the in-memory folder list, then
			// pop. Cancel does nothing and leaves the flag unchanged.
			displayAlertParameter.Callback = async (result) => {
				if (result == true) {
					if (this.didMoveNextPage == true) {
						return;
					}
					didMoveNextPage = true;

					// ログアウト
					MFMemberManagerModel.Shared ().MfidLogout ();
					// ブックマークをクリア
					MessagingCenter.Send (new MFPropertyChangedMessage () { Message = MFPropertyChangedMessage.MFMessage.PlotBookmark, Parameter = new MFPlotBookmarkParameter() { BookmarkSpotInfoList = null }}, MFPropertyChangedMessage.MFMessage.PlotBookmark.ToString());
					// ブックマークDBを全削除
					await LibBizBookmark.MFBookmarkManager.Instance.EraseAllDbData();
					// ブックマーク情報をクリア
					MFBookmarkManagerModel.Instance.SpotFolderInfoList.Clear ();
                    // 設定画面へ遷移
                    await this.navigation.PopAsync ();
				}
			};
			// Sent with both Accept and Cancel, so the callback's result tells OK apart from
			// Cancel.
			MessagingCenter.Send (new MFShowCommonViewMessage () { Message = MFShowCommonViewMessage.MFMessage.DisplayAlert, Parameter = displayAlertParameter }, MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString ());
		}
		#endregion
	}
}
