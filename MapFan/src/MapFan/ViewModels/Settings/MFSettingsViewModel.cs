/*
 * Drives a settings screen that shows one of three item lists, picked by DisplayType, and turns
 * taps on those items into choice dialogs, nested settings pages, an account page, bookmark import
 * or log export. Choices made in a dialog are written to the user preference model as ints, and
 * the list is then reloaded from the data model. A shared busy flag, isListViewTapped_, blocks new
 * taps and back presses while an action is under way; each completion path clears it, and
 * OnAppearing clears it too. Choice dialogs are filled by ShowDialog and UpdateDialog and emptied
 * by DismissDialog, and iOS and Android raise IsShowDialog at different points. SettingsItemList
 * stays empty until DisplayType is set. On Android the page subscribes to a message that opens the
 * probe SDK terms page modally, and only while it is on screen.
 */
namespace MapFan.ViewModels.Settings
{
    using System.Collections.Generic;
    using System.Windows.Input;
    using LibBizBookmark;
    using MapFan.Base;
    using LanvaRex.Common.Message;
    using MapFan.Models.Bookmark;
    using MapFan.Models.Billing;
    using MapFan.Models.Settings;
    using MapFan.Models.UserPreference;
    using MapFan.Pages.Billing;
    using MapFan.Pages.Bookmark;
    using MapFan.Pages.Settings;
    using MapFan.Pages.Terms;
    using MapFan.Resources;
    using MapFan.Utility;
    using LibGoogleAnalytics;
    using Xamarin.Forms;
    using MapFan.Common;
    using MapFan.Models.ProbeSdk;
    using MapFan.Views;
    using LibLog;
    using LanvaRex.Common;
    using LanvaRex.Models.Billing;

    /// <summary>
    /// Settings view model class.
    /// </summary>
    internal class MFSettingsViewModel : MFViewModelBase
    {
        #region Fields

        /// <summary>
        /// Used for every page push and for the pop in Dismiss; the public constructor supplies it,
        /// and the private parameterless one leaves it null.
        /// </summary>
        private INavigation navigation;

        /// <summary>
        /// Picks the list that SetupDataSource loads, and decides whether the MapAndNavi-only
        /// sample-voice message, screen tracking and dismiss message are sent.
        /// </summary>
        private MFSettingsDisplayType displayType;

        /// <summary>
        /// Backing field for IsShowDialog; OnAppearing writes it directly rather than through the
        /// property.
        /// </summary>
        private bool isShowDialog;

        private bool isVisibleDialogBase;

        private int dialogCommonPartsHeight;

        private int dialogListHeight;

        /// <summary>
        /// Busy guard shared by the back handlers, ItemTappedAction and every completion callback:
        /// set when an action starts, cleared when it ends, and cleared again in OnAppearing.
        /// </summary>
        private bool isListViewTapped_;

        #endregion

        #region Properties

        /// <summary>
        /// SettingCell item list.
        /// </summary>
        public List<MFSettingsItemGroupHeaderModel> SettingsItemList
        {
            get
            {
                return this.settingsItemList;
            }

            set
            {
               // Unlike DisplayType, this goes through SetProperty with an explicit property name.
               this.SetProperty(ref this.settingsItemList, value, "SettingsItemList");
            }
        }

        /// <summary>
        /// MFSettingsDisplayType.
        /// </summary>
        public MFSettingsDisplayType DisplayType
        {
            get
            {
                return this.displayType;
            }

            set
            {
                // Writes the field without SetProperty, then rebuilds SettingsItemList, so
                // assigning even the same value reloads the list.
                this.displayType = value;
                // SettingsItemList is filled only here and in DialogItemTappedAction.
                SetupDataSource();
            }
        }

        /// <summary>
        /// Gets the HeaderImage property.
        /// </summary>
        public ImageSource HeaderImage { get; } = MFUtility.Image(Images.CommonBackWhite);

        /// <summary>
        /// Item of back button command.
        /// </summary>
        public ICommand BackButtonTappedCommand { get; private set; }

        /// <summary>
        /// Item of cell command.
        /// </summary>
        public ICommand ItemTappedCommand { get; private set; }

        /// <summary>
        /// Flag to display dialog.
        /// </summary>
        public bool IsShowDialog
        {
            get
            {
                return this.isShowDialog;
            }

            set
            {
                // Set to true by UpdateDialog on Android and by ShowDialog on iOS. While it is
                // true, ItemTappedAction ignores taps, and Dismiss closes the dialog instead of
                // popping the page.
                this.SetProperty(ref this.isShowDialog, value, "IsShowDialog");
            }
        }

        /// <summary>
        /// Base Popup visibility of fullscreen scale.
        /// </summary>
        public bool IsVisibleDialogBase
        {
            get
            {
                return this.isVisibleDialogBase;
            }

            set
            {
                // Set to true as the last step of UpdateDialog on both platforms, and cleared only
                // by DismissDialog.
                this.SetProperty(ref this.isVisibleDialogBase, value, "IsVisibleDialogBase");
            }
        }

        /// <summary>
        /// Title String.
        /// </summary>
        public string DialogTitleLabel
        {
            get
            {
                return this.dialogTitleLabel;
            }

            set
            {
                this.SetProperty(ref this.dialogTitleLabel, value, "DialogTitleLabel");
            }
        }

        /// <summary>
        /// Common Parts Height.
        /// </summary>
        public int DialogCommonPartsHeight
        {
            get
            {
                return this.dialogCommonPartsHeight;
            }

            set
            {
               // One cell height while a dialog is open; zero after DismissDialog.
               this.SetProperty(ref this.dialogCommonPartsHeight, value, "DialogCommonPartsHeight");
            }
        }

        /// <summary>
        /// List Height.
        /// </summary>
        public int DialogListHeight
        {
            get
            {
                return this.dialogListHeight;
            }

            set
            {
                // Calculated in UpdateDialog from the item count; reset to zero in DismissDialog.
                this.SetProperty(ref this.dialogListHeight, value, "DialogListHeight");
            }
        }

        /// <summary>
        /// Item list.
        /// </summary>
        public List<MFSettingsItemModelBase> DialogItemList
        {
            get
            {
                return this.dialogItemList;
            }

            set
            {
                // DismissDialog sets this to null, not to an empty list.
                this.SetProperty(ref this.dialogItemList, value, "DialogItemList");
            }
        }

        /// <summary>
        /// Item of dialog cell command.
        /// </summary>
        public ICommand DialogItemTappedCommand { get; private set; }

        #endregion

        #region Construct Properties

        /// <summary>
        /// SettingCell item list.
        /// </summary>
        List<MFSettingsItemGroupHeaderModel> settingsItemList = new List<MFSettingsItemGroupHeaderModel>();

        /// <summary>
        /// Title String.
        /// </summary>
        string dialogTitleLabel = string.Empty;

        /// <summary>
        /// Item list.
        /// </summary>
        List<MFSettingsItemModelBase> dialogItemList = new List<MFSettingsItemModelBase>();

        /// <summary>
        /// Data model.
        /// </summary>
        MFSettingsItemDataSourceModel dataModel = new MFSettingsItemDataSourceModel();

        #endregion

        /// <summary>
        /// Instantiates an object of MFSettingsViewModel.
        /// </summary>
        private MFSettingsViewModel()
        {
        }

        /// <summary>
        /// Instantiates an object of MFSettingsViewModel.
        /// </summary>
        /// <param name="navigation">INavigation instance.</param>
        public MFSettingsViewModel(INavigation navigation)
        {
            // With the base page's own back pop-out turned off, the hardware back press arrives in
            // DisabledTappedBack and shares the on-screen back button's guard and Dismiss path.
            EnablePopoutViewByBackTapped = false;
            this.navigation = navigation;

            // These commands are the only entry points for taps from the view: list rows, the back
            // button and dialog rows.
            this.ItemTappedCommand = new Command<MFSettingsItemModelBase>(this.ItemTappedAction);
            this.BackButtonTappedCommand = new Command(this.OnBackButton);
            DialogItemTappedCommand = new Command<MFSettingsItemModelBase>(this.DialogItemTappedAction);
        }

        /// <summary>
        /// If you want to do something (such as admin data)when MFContentPage#OnAppearing, please override in the subclass.
        /// </summary>
        protected override void OnAppearing()
        {
            // Clears the busy guard when the page shows again, so taps work after returning from
            // pages whose paths don't clear it: bookmark import, login, and the account page.
            isListViewTapped_ = false;
            // Writes the backing field directly, so the dialog is marked closed when the page
            // reappears.
            isShowDialog = false;

            // Only the top-level MapAndNavi screen re-enables sample voice and records the screen
            // view; PushNextSettings disables sample voice before it opens a sub-page.
            if (displayType == MFSettingsDisplayType.MapAndNavi)
            {
                MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
                {
                    Message = MFPropertyChangedMessage.MFMessage.EnableSampleVoice,
                }, MFPropertyChangedMessage.MFMessage.EnableSampleVoice.ToString());
                MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenSettings);
            }

            if (Device.OS == TargetPlatform.Android)
            {
                // The subscription exists only while the page is visible, because OnDisappearing
                // removes it with the same message key; the null source filter accepts a message
                // from any sender.
                MessagingCenter.Subscribe<MFPushPageMessage>(this, MFPushPageMessage.MFMessage.PushProbeSdkTerms.ToString(), (MFPushPageMessage sender) =>
                {
                    this.PushModalProbeSdkTermsPage();
                }, null);
            }
        }

        /// <summary>
        /// If you want to do something (such as processing the end of connection with the service)when MFContentPage#OnDisappearing, please override in the subclass.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            if (Device.OS == TargetPlatform.Android)
            {
                // The key must match the one used in OnAppearing, or the handler would outlive the
                // page.
                MessagingCenter.Unsubscribe<MFPushPageMessage>(this, MFPushPageMessage.MFMessage.PushProbeSdkTerms.ToString());
            }
        }

        /// <summary>
        /// If you overridden Bindable, please respond to the event that came from the hardware as a replacement.
        /// </summary>
        protected override void DisabledTappedBack()
        {
            // Ignores repeated back presses while a dismiss or another action is already under
            // way.
            if (this.isListViewTapped_)
            {
                return;
            }

            this.isListViewTapped_ = true;
            this.Dismiss();
        }

        /// <summary>
        /// Dismiss page.
        /// </summary>
        void Dismiss()
        {
            // With a choice dialog open, back closes only the dialog and re-enables taps, and the
            // page stays.
            if (this.IsShowDialog)
            {
                this.DismissDialog();
                this.isListViewTapped_ = false;
            }
            else
            {
                // Tells MapAndNavi listeners the page is closing before the pop starts.
                if (this.displayType == MFSettingsDisplayType.MapAndNavi)
                {
                    MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
                    {
                        Message = MFPropertyChangedMessage.MFMessage.DismissSettingPage,
                    }, MFPropertyChangedMessage.MFMessage.DismissSettingPage.ToString());
                }

                this.navigation.PopAsync();
                // Drops the data model reference once the pop has been requested.
                this.dataModel = null;
            }
        }

        /// <summary>
        /// Empties the dialog content first: heights go to zero, the list to null and the title to
        /// empty. Only then are the two visibility flags cleared.
        /// </summary>
        async void DismissDialog()
        {
            this.DialogCommonPartsHeight = 0;
            this.DialogItemList = null;
            this.DialogListHeight = 0;
            this.DialogTitleLabel = string.Empty;

            if (Device.OS == TargetPlatform.iOS)
            {
                // On iOS the flags are cleared through a background task that queues the change
                // back onto the main thread, so they flip on a later main-thread pass after the
                // content is emptied. On Android they flip at once.
                await System.Threading.Tasks.Task.Run(
                () =>
                {
                    Device.BeginInvokeOnMainThread(()=>
                                                   {
                        this.IsShowDialog = false;
                        this.IsVisibleDialogBase = false;
                    });
                });
            }
            else
            {
                this.IsShowDialog = false;
                this.IsVisibleDialogBase = false;
            }
        }

        void SetupDataSource()
        {
            // MapAndNavi, and any value not listed, falls through to the main data source.
            switch (this.displayType)
            {
                case MFSettingsDisplayType.VICS:
                    SettingsItemList = this.dataModel.SettingsVICSDataSource;
                    break;
                case MFSettingsDisplayType.RouteSearch:
                    SettingsItemList = this.dataModel.SettingsRouteSearchDataSource;
                    break;
                case MFSettingsDisplayType.MapAndNavi:
                default:
                    SettingsItemList = this.dataModel.SettingsMainDataSource;
                    break;
            }
        }

        /// <summary>
        /// Push the next settings page.
        /// </summary>
        /// <param name="model">Transition Model.</param>
        async void PushNextSettings(MFSettingsItemTransitionModel model)
        {
            // Sent before the type is checked, so sample voice is disabled even for the account
            // page or a header type that opens nothing.
            MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
            {
                Message = MFPropertyChangedMessage.MFMessage.DisableSampleVoice,
            }, MFPropertyChangedMessage.MFMessage.DisableSampleVoice.ToString());

            // Stays null unless the header is VICS or RouteSearch; only those two open a nested
            // settings page. AccountInfo pushes its own page, and any other type pushes nothing.
            MFSettingsDisplayType? type = null;

            switch (model.CurrentTypeValue)
            {
                case MFSettingsGroupHeaderType.VICS:
                    type = MFSettingsDisplayType.VICS;
                    break;
                case MFSettingsGroupHeaderType.RouteSearch:
                    type = MFSettingsDisplayType.RouteSearch;
                    break;
                case MFSettingsGroupHeaderType.AccountInfo:
                    var accountInfoPage = new MFAccountInfoPage();
                    await this.navigation.PushAsync(accountInfoPage);
                    break;
            }

            if (type.HasValue)
            {
                var settingPage = new MFSettingsPage();
                // Setting DisplayType on the new page tells it which list to show.
                settingPage.DisplayType = type.Value;
                await this.navigation.PushAsync(settingPage);
            }

            // Reached after the awaited push, or at once if nothing was pushed, so the guard set
            // by ItemTappedAction is always released here.
            isListViewTapped_ = false;
        }

        /// <summary>
        /// Show dialog.
        /// </summary>
        void ShowDialog(MFSettingsItemModelBase dialogItemModel)
        {
            // 選択肢の一覧取得
            System.Enum currentValue = null;
            // Only dialog models and voice-guide slider models have a current value; for any other
            // model currentValue stays null and no dialog opens.
            if (dialogItemModel is MFSettingsItemDialogModel)
            {
                currentValue = (dialogItemModel as MFSettingsItemDialogModel).CurrentTypeValue;
            }
            else if (dialogItemModel is MFSettingsItemVoiceGuideSliderModel)
            {
                currentValue = (dialogItemModel as MFSettingsItemVoiceGuideSliderModel).CurrentTypeValue;
            }

            if (currentValue != null)
            {
                List<MFSettingsItemModelBase> setValue = new List<MFSettingsItemModelBase>();
                // Makes one row for every value of the item's enum type. Each row gets the enum
                // type, its own value and the current value. The int loop variable unboxes each
                // value, which requires the enum's underlying type to be int.
                foreach (int value in System.Enum.GetValues(dialogItemModel.DisplayItemType))
                {
                    setValue.Add(new MFSettingsDialogItemModel(dialogItemModel.DisplayItemType, value, currentValue));
                }

                // The tapped item's name becomes the dialog title.
                this.UpdateDialog(dialogItemModel.SettingItemName, dialogItemModel.DisplayItemType, setValue);

                // On iOS the flag is raised after UpdateDialog has filled the content; on Android
                // UpdateDialog raises it before filling.
                if (Device.OS == TargetPlatform.iOS)
                {
                    IsShowDialog = true;
                }
            }
        }

        /// <summary>
        /// TypeCell clicked event.
        /// </summary>
        /// <param name="model">Tapped cell data.</param>
        void OnNormalTypeCell(MFSettingsItemNormalModel model)
        {
            // Only bookmark import and log export are handled here; any other normal type does
            // nothing.
            if (model.EnumTypeValue == MFSettingsNormalType.BookmarkImport)
            {
                this.BookmarkImport();
            }
            else if (model.EnumTypeValue == MFSettingsNormalType.DebugLogExport)
            {
                // Runs synchronously: export, then toast, then release the guard.
                MFLibLog.Instance.LogExport();
                MFToast.Show("ログエクスポート完了", MFToast.LENGTH_SHORT);
                isListViewTapped_ = false;
            }
        }

        /// <summary>
        /// Update dialog.
        /// </summary>
        /// <param name="title">Dialog title.</param>
        /// <param name="type">Setting Type.</param>
        /// <param name="list">Dialog item list.</param>
        void UpdateDialog(string title, System.Type type, List<MFSettingsItemModelBase> list)
        {
            if (Device.OS == TargetPlatform.Android)
            {
                // On Android the dialog flag goes up before the list and heights are assigned.
                IsShowDialog = true;
            }

            // リストの高さ計算
            DialogItemList = list;
            // Height is rows times one cell height. On Android a footer margin is added once, or
            // twice when there are four or more rows. With cell height h and margin f, 3 rows give
            // 3h + f on Android and 3h on iOS; 5 rows give 5h + 2f on Android.
            int listViewHeight = list.Count * System.Convert.ToInt32(Dimensions.CellHeight54);
            if (Device.OS == TargetPlatform.Android)
            {
                int footerHeight = System.Convert.ToInt32(Dimensions.ListViewFooterMargin);
                if (list.Count >= 4)
                {
                    footerHeight = footerHeight * 2;
                }

                listViewHeight = listViewHeight + footerHeight;
            }

            DialogListHeight = listViewHeight;

            DialogTitleLabel = title;

            // 共通パーツの高さ
            DialogCommonPartsHeight = System.Convert.ToInt32(Dimensions.CellHeight54);

            // Shown last, after title, list and heights are all set.
            IsVisibleDialogBase = true;
        }

        void BookmarkImport()
        {
            // On Android the order is: login check, then reference-mode check, then the import
            // page. Each failed check shows an alert and stops. On iOS a confirmation dialog comes
            // first. Other platforms do nothing.
            if (Device.OS == TargetPlatform.Android)
            {
                if (!MFMemberManagerModel.Shared().IsLogin)
                {
                    this.ShowBookmarkImportErrorAlertDialogNotLogin();
                    MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenConfirmMFIDBookmarkImport);
                    return;
                }

                // Import is refused while the bookmark manager is in reference mode.
                if (MFBookmarkManager.Instance.Mode == MFBookmarkCommon.BookmarkMode.Reference)
                {
                    this.ShowBookmarkImportErrorAlertDialog(Strings.BookmarkImportErrorReferenceMode);
                    return;
                }

                var page = new MFBookmarkImportPage();
                // The guard stays set after this push; OnAppearing clears it when the page
                // returns.
                this.navigation.PushAsync(page);
            }
            else if (Device.OS == TargetPlatform.iOS)
            {
                this.ShowBookmarkImportAlertDialog();
                MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenBookmarkImport);
            }
        }

        /// <summary>
        /// Probe Sdk用の利用規約画面に遷移する
        /// </summary>
        private void PushModalProbeSdkTermsPage()
        {
            // Checks the platform again, though the only caller is the Android-only subscription.
            if (Device.OS == TargetPlatform.Android)
            {
                MFProbeSdkTermsPage MFProbeSdkTermsPage = new MFProbeSdkTermsPage();
                MFProbeSdkTermsPage.DisplayType = MFProbeSdkDisplayType.Settings;
                // Shown modally, with the terms page told it was opened from settings.
                this.navigation.PushModalAsync(MFProbeSdkTermsPage);
            }
        }

        /// <summary>
        /// ブックマーク変換確認ダイアログ
        /// </summary>
        void ShowBookmarkImportAlertDialog()
        {
            // Off iOS, releases the guard and returns without a dialog.
            if (Device.OS != TargetPlatform.iOS)
            {
                isListViewTapped_ = false;
                return;
            }

            // The dialog is built on the main thread, and DependencyService supplies the
            // platform's alert implementation.
            Device.BeginInvokeOnMainThread(()=>
            {
                var simpleAlertDialog = DependencyService.Get<MFISimpleAlertDialog>();

                MFDialogParameter param = new MFDialogParameter();
                param.Title = Strings.BookmarkImportTitle;
                param.Message = Strings.BookmarkImportConfirmExecuteIos;
                param.PositiveButtonTitle = Strings.CommonPartsOK;
                // OK shows the progress indicator, then subscribes to the finish event before
                // starting the import, so a completion raised during ExecuteBookmarkImport is not
                // missed. The guard stays set until FinishedBookmarkImport.
                param.PositiveEvent = () =>
                {
                    // プログレスダイアログ制御追加
                    this.Message = Strings.BookmarkImportProgress;
                    this.ShowIndicator = true;

                    // ブックマーク変換終了イベント
                    MFBookmarkImportModel.Instance.FinishedBookmarkImportEvent += this.FinishedBookmarkImport;
                    MFBookmarkImportModel.Instance.ExecuteBookmarkImport();
                };

                param.NegativeButtonTitle = Strings.CommonPartsCancel;
                // Cancel only releases the guard.
                param.NegativeEvent = () =>
                {
                    isListViewTapped_ = false;
                };
                simpleAlertDialog.Show(param);
            });
        }

        /// <summary>
        /// ブックマーク変換のエラーダイアログ表示
        /// </summary>
        /// <param name="message">表示したいエラーメッセージ</param>
        void ShowBookmarkImportErrorAlertDialog(string message)
        {
            // Error alert with a single OK button, which releases the guard.
            Device.BeginInvokeOnMainThread(()=>
            {
                var simpleAlertDialog = DependencyService.Get<MFISimpleAlertDialog>();

                MFDialogParameter param = new MFDialogParameter();
                param.Title = Strings.BookmarkImportTitle;
                param.Message = message;
                param.PositiveButtonTitle = Strings.CommonPartsOK;
                // The guard is released only when OK is pressed, so taps stay blocked while the
                // alert is up.
                param.PositiveEvent = () =>
                {
                    isListViewTapped_ = false;
                };
                simpleAlertDialog.Show(param);
            });
        }

        /// <summary>
        /// Offers login. Cancel releases the guard; the login path leaves it set until OnAppearing
        /// runs on return.
        /// </summary>
        void ShowBookmarkImportErrorAlertDialogNotLogin()
        {
            Device.BeginInvokeOnMainThread(()=>
            {
                var simpleAlertDialog = DependencyService.Get<MFISimpleAlertDialog>();

                MFDialogParameter param = new MFDialogParameter();
                param.Title = string.Empty;
                param.Message = Strings.MenuDialogMfidConfirmMessage;
                param.PositiveButtonTitle = Strings.MenuDialogMfidConfirmLoginButton;
                param.PositiveEvent = () =>
                {
                    var page = new MFLoginPage();
                    page.DisplayType = MFLoginDisplayType.AccountInfo;
                    // The login page is given the current login state at the moment OK is pressed.
                    page.IsLogin = MFMemberManagerModel.Shared().IsLogin;
                    this.navigation.PushAsync(page);
                };

                param.NegativeButtonTitle = Strings.CommonPartsCancel;
                param.NegativeEvent = () =>
                {
                    isListViewTapped_ = false;
                };
                simpleAlertDialog.Show(param);
            });

            // Tracked as soon as the alert is queued, without waiting for the user's choice.
            MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenConfirmMFIDBookmarkImport);
        }

        void FinishedBookmarkImport(object sender, BookmarkImportEventArgs args)
        {
            // Unsubscribes first, so each confirmed import runs this handler once and repeated
            // imports don't stack handlers.
            MFBookmarkImportModel.Instance.FinishedBookmarkImportEvent -= this.FinishedBookmarkImport;

            // Hides the progress indicator that the iOS OK handler raised before any result dialog
            // appears.
            this.ShowIndicator = false;
            this.Message = string.Empty;

            // Count-over errors fill this format with three values, in order: the item kind label,
            // the limit from MaxInsertCount as an int, and args.TotalCount.
            string mask_format = Strings.BookmarkImportErrorValidateFormat;
            switch (args.ResultCode)
            {
                case MFBookmarkImportResultCode.Success:
                    // On success, imported bookmarks are plotted on the map and a toast confirms.
                    MFBookmarkSpotModel.Instance.PlotBookmarkOnMap();
                    MFToast.Show(Strings.BookmarkImportSuccess, MFToast.LENGTH_SHORT);
                    MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenBookmarkImportCompleted);
                    break;
                case MFBookmarkImportResultCode.ErrorNotLogin:
                    this.ShowBookmarkImportErrorAlertDialogNotLogin();
                    break;
                case MFBookmarkImportResultCode.ErrorBookmarkReferenceMode:
                    this.ShowBookmarkImportErrorAlertDialog(Strings.BookmarkImportErrorReferenceMode);
                    break;
                case MFBookmarkImportResultCode.ErrorCannotConnectICloud:
                    this.ShowBookmarkImportErrorAlertDialog(Strings.BookmarkImportErrorCannotConnectICloud);
                    break;
                case MFBookmarkImportResultCode.ErrorSpotCountOver:
                    this.ShowBookmarkImportErrorAlertDialog(string.Format(mask_format, Strings.BookmarkImportSpot, System.Convert.ToInt32(MFBookmarkCommon.MaxInsertCount.Spots), args.TotalCount));
                    break;
                case MFBookmarkImportResultCode.ErrorRouteCountOver:
                    this.ShowBookmarkImportErrorAlertDialog(string.Format(mask_format, Strings.BookmarkImportRoute, System.Convert.ToInt32(MFBookmarkCommon.MaxInsertCount.Routes), args.TotalCount));
                    break;
                case MFBookmarkImportResultCode.ErrorFolderCountOver:
                    this.ShowBookmarkImportErrorAlertDialog(string.Format(mask_format, Strings.BookmarkImportFolder, System.Convert.ToInt32(MFBookmarkCommon.MaxInsertCount.Folders), args.TotalCount));
                    break;
                case MFBookmarkImportResultCode.ErrorImport:
                    this.ShowBookmarkImportErrorAlertDialog(Strings.BookmarkImportErrorProgress);
                    break;
                // An unknown device OS and any unlisted code show nothing, but the guard is still
                // released below.
                case MFBookmarkImportResultCode.ErrorUnknownDeviceOS:
                    // 想定外のエラー
                default:
                    break;
            }

            // Released after every result; the error dialogs' own handlers release it again.
            isListViewTapped_ = false;
        }
        /// <summary>
        /// Events when clicked back button.
        /// </summary>
        /// <param name="sender">sender.</param>
        void OnBackButton(object sender)
        {
            // Same guard and Dismiss path as the hardware back handler, so the two back sources
            // can't both act at once.
            if (this.isListViewTapped_)
            {
                return;
            }

            this.isListViewTapped_ = true;
            this.Dismiss();
        }

        void ItemTappedAction(MFSettingsItemModelBase item)
        {
            // Ignores null items, taps while busy, and taps while a choice dialog is open.
            if (item == null ||
                this.isListViewTapped_ ||
                IsShowDialog)
            {
                return;
            }

            switch (item.modelType)
            {
                // Choice dialogs don't set the busy guard; IsShowDialog blocks further taps
                // instead. If ShowDialog finds no current value, nothing opens.
                case MFSettingsDataModelType.Dialog:
                case MFSettingsDataModelType.VolumeSlider:
                    this.ShowDialog(item);
                    this.SettingListAnalystics(item.SettingItemName);
                    break;
                case MFSettingsDataModelType.Transition:
                    // Set before the push so a second tap during navigation is ignored;
                    // PushNextSettings releases it.
                    this.isListViewTapped_ = true;
                    this.PushNextSettings(item as MFSettingsItemTransitionModel);
                    this.SettingListAnalystics(item.SettingItemName);
                    break;
                case MFSettingsDataModelType.Normal:
                    // OnNormalTypeCell or one of the dialogs it opens releases this guard.
                    this.isListViewTapped_ = true;
                    this.OnNormalTypeCell(item as MFSettingsItemNormalModel);
                    this.SettingListAnalystics(item.SettingItemName);
                    break;
                case MFSettingsDataModelType.GroupHeader:
                // Group headers, switches and plain sliders get no tap handling here.
                case MFSettingsDataModelType.Switcher:
                case MFSettingsDataModelType.Slider:
                default:
                    break;
            }
        }

        /// <summary>
        /// Converts the chosen enum value to int and stores it in the preference that matches the
        /// row's enum type. Because the compared types are all different, at most one branch
        /// matches.
        /// </summary>
        void DialogItemTappedAction(MFSettingsItemModelBase item)
        {
            if (item is MFSettingsDialogItemModel)
            {
                MFSettingsDialogItemModel dialogItem = item as MFSettingsDialogItemModel;
                // The value is stored as an int; for example, choosing the enum member whose int
                // value is 2 stores 2.
                int intDialogValue = System.Convert.ToInt32(dialogItem.EnumTypeValue);
                if (dialogItem.DisplayItemType == typeof(MFSettingsMapDesign))
                {
                    // 地図デザイン
                    MFUserPreferenceModel.Instance.MapDesign = intDialogValue;
                }

                if (dialogItem.DisplayItemType == typeof(MFSettingsMapFontSize))
                {
                    // 地図文字サイズ
                    MFUserPreferenceModel.Instance.MapFontSize = intDialogValue;
                }

                if (dialogItem.DisplayItemType == typeof(MFSettingsGasStationFee))
                {
                    // ガソリンスタンド料金情報
                    MFUserPreferenceModel.Instance.GasStationFee = intDialogValue;
                }

                if (dialogItem.DisplayItemType == typeof(MFSettingsGoalDirection))
                {
                    // 案内終了方向
                    MFUserPreferenceModel.Instance.GoalDirection = intDialogValue;
                }

                if (dialogItem.DisplayItemType == typeof(MFSettingsOrbisAlert))
                {
                    // Orbis情報アラート
                    MFUserPreferenceModel.Instance.Orbis = intDialogValue;
                }

                if (dialogItem.DisplayItemType == typeof(MFSettingsVoiceType))
                {
                    // 音声案内タイプ
                    MFUserPreferenceModel.Instance.VoiceType = intDialogValue;
                }

                if (dialogItem.DisplayItemType == typeof(MFSettingsCarType))
                {
                    // 車種
                    MFUserPreferenceModel.Instance.CarType = intDialogValue;
                }

                if (dialogItem.DisplayItemType == typeof(MFSettingsSearchPriorityType))
                {
                    // 探索優先
                    MFUserPreferenceModel.Instance.SearchPriorityType = intDialogValue;
                }

                if (dialogItem.DisplayItemType == typeof(MFSettingsUseFerry))
                {
                    // フェリーの利用
                    MFUserPreferenceModel.Instance.UseFerry = intDialogValue;
                }

                if (dialogItem.DisplayItemType == typeof(MFSettingsRegulationCarType))
                {
                    // 車両規制
                    MFUserPreferenceModel.Instance.RegulationCarType = intDialogValue;
                }

                if (dialogItem.DisplayItemType == typeof(MFSettingsLargeCarWidth))
                {
                    // 大型車規制情報（車幅）
                    MFUserPreferenceModel.Instance.LargeCarWidth = intDialogValue;
                }

                if (dialogItem.DisplayItemType == typeof(MFSettingsLargeCarHeight))
                {
                    // 大型車規制情報（車高）
                    MFUserPreferenceModel.Instance.LargeCarHeight = intDialogValue;
                }

                if (dialogItem.DisplayItemType == typeof(MFSettingsLargeCarWeight))
                {
                    // 大型車規制情報（重量）
                    MFUserPreferenceModel.Instance.LargeCarWeight = intDialogValue;
                }

                // Reassigns the current list from the data model so the screen can show the new
                // preference.
                this.SetupDataSource();
            }

            // The dialog closes even when the tapped item isn't a dialog row and nothing was
            // saved.
            DismissDialog();
        }

        void SettingListAnalystics(string itemName)
        {
            // Records the item name as the action of a setting-category event, with an empty label
            // and a value of zero.
            MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategorySetting, itemName, "", 0);
        }
    }
}
