/*
 * Routes the app from startup to the map screen, then acts as the central message router while the
 * map screen is up. The first OnActiveResume message checks whether local map data is compatible.
 * It then walks a fixed chain of gates: tutorial, login, probe terms, URL-scheme data, permissions
 * and map resource download. Only after that does the master-detail page become MainPage and
 * background initialisation start. From then on, MessagingCenter handlers push pages, toggle the
 * side menu and spot panel, and run around-spot searches on one reused search NavigationPage.
 * Handlers are re-registered on start and resume and dropped on sleep, and lifecycle events are
 * forwarded to every MFPageBase on the detail and modal stacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using LibGoogleAnalytics;
using LibJson;
using LibMapFanSdk.Map;
using LibMapFanSdk.Download;
using LibLog;
using MapFan.Base;
using MapFan.Common;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using MapFan.DependencyServices;
using LanvaRex.DependencyServices.Network;
using MapFan.Models.Common;
using MapFan.Models.ProbeSdk;

using MapFan.Resources;
using MapFan.Models.Search;
using MapFan.Models.RouteSearch;
using MapFan.Models.SpotInfo;
using MapFan.Models.UserPreference;
using MapFan.Models.Bookmark;
using MapFan.Models.Billing;
using MapFan.Models.NaviVoice;

using MapFan.Pages;
using MapFan.Pages.Help;
using MapFan.Pages.Terms;

using Xamarin.Forms;
using MapFan.Pages.News;
using LibBizNews;
using LibBizSearchOnline;
using MapFan.Pages.Bookmark;
using MapFan.Pages.Search;
using MapFan.Pages.DataManager;
using MapFan.Pages.Settings;
using MapFan.Models.DataManager;
using MapFan.Utility;
using LibBizBookmark;
using MapFan.Pages.Billing;
using System.Threading.Tasks;
using MapFan.Models.History;
using MapFan.Models.Settings;
using MapFan.ViewModels.Search;
using MapFan.Views;
using MapFan.Models.RouteGuide;
using MapFan.Pages.Tutorial;
using LanvaRex.Common;
using LanvaRex.Models.Billing;
using LanvaRex.Models.Bookmark;
using LanvaRex.Models.ProbeSdk;
using LibLanvaRexSdk.Download;

namespace MapFan
{
    public partial class App :
        Application
    {
        /// <summary>
        /// Shared across the process. It is set true on active-resume and false on pause. Its
        /// current value is passed to StartProbeServiceIfNeededModeChange so the probe service can
        /// switch to the matching foreground or background mode.
        /// </summary>
        public static bool IsForeground = true;

        /// <summary>
        /// One search NavigationPage is built lazily and reused by every search entry point. Each
        /// entry either creates it or pops it back to its root before configuring the
        /// MFSearchMainPage at its root. Entry points that show it push it modally onto the detail
        /// navigation.
        /// </summary>
        private Xamarin.Forms.NavigationPage searchNavigationPage;
        /// <summary>
        /// True only while a handler is opening the search screen. IsDisplayingSearchScreen reports
        /// true during that window, which blocks a second search entry and the VisibleMenu handler
        /// until the flag is cleared.
        /// </summary>
        private bool isMovingToSearchScreen;
        /// <summary>
        /// Resolved once in SetupNetworkUtil. A non-null value means the OnChangedNetwork handler
        /// is already attached, so the setup is not repeated.
        /// </summary>
        private MFINetworkUtil networkUtil;
        /// <summary>
        /// Retry budget passed to CreateMFMasterDetailPage on Android. With 5, the constructor is
        /// tried once and then retried up to five more times, six attempts in all.
        /// </summary>
        private const int RetryCreateMFMasterDetailPageCounter = 5;

        /// <summary>
        /// Three states. Init holds until SetupAppStarting first runs. It then becomes BackToFore
        /// on Android or NoBackToFore elsewhere, and OnResume re-checks news only in the BackToFore
        /// state.
        /// </summary>
        public enum AppBackToForeStatus{Init, BackToFore, NoBackToFore}
        /// <summary>
        /// Public field, so code outside this class may also change it. OnResume drops it to
        /// NoBackToFore on iOS after one news check.
        /// </summary>
        public AppBackToForeStatus IsBackToFore = AppBackToForeStatus.Init;

        /// <summary>
        /// One map manager serves both the resource download and the resource version check. Their
        /// completion handlers are attached and detached around each use, so the two never share a
        /// handler.
        /// </summary>
        private MFXMapManager manager = new MFXMapManager();
        //一番初めのActive-Resumeかどうか
        private bool isFirstBecomeActiveResume = true;
        /// <summary>
        /// Startup page shown as MainPage until the master-detail page replaces it. The field is
        /// set to null once the master-detail page has been installed.
        /// </summary>
        private MFFirstPage firstPage = new MFFirstPage();

        //各ライフサイクルイベントのタイプのenum
        private enum LifeCycleEventType
        {
            Sleep,
            ActiveResume,
            Pause,

            /// <summary>
            /// Max has no case in ExecuteLifeCycleEvent's switch, so passing it collects the pages
            /// but calls nothing on them.
            /// </summary>
            Max
        }


        /// <summary>
        /// Shows the startup page at once. OnPause is subscribed here rather than in
        /// SubscribeToMessages, so it is outside the set that OnSleep removes and pause
        /// notifications keep reaching OnRecievePause while the app sleeps.
        /// </summary>
        public App ()
        {
            InitializeComponent();
            MainPage = firstPage;

            MessagingCenter.Subscribe<MFShowCommonViewMessage>(this,
                MFShowCommonViewMessage.MFMessage.OnPause.ToString(),
                (sender) =>
                {
                    OnRecievePause();
                });
        }

        /// <summary>
        /// Finalizer that removes every handler, including the OnPause subscription that
        /// UnsubscribeFromMessages leaves in place.
        /// </summary>
        ~App()
        {
            UnsubscribeFromMessages();

            //最初にSubscribeしたもの
            MessagingCenter.Unsubscribe<MFShowCommonViewMessage>(this,
                    MFShowCommonViewMessage.MFMessage.OnPause.ToString());
        }

        /// <summary>
        /// Unsubscribing first keeps each handler registered at most once. InitialProcessing only
        /// prepares settings and services. Page routing waits for the first OnActiveResume message,
        /// which SubscribeToMessages registers here.
        /// </summary>
        protected override void OnStart()
        {
            UnsubscribeFromMessages();
            InitialProcessing();
            SubscribeToMessages();
        }

        /// <summary>
        /// Every MFPageBase on the detail and modal stacks gets OnSleep before the handlers are
        /// removed. The handlers stay off until OnResume re-adds them; only the constructor's
        /// OnPause subscription keeps working in between.
        /// </summary>
        protected override void OnSleep()
        {
            ExecuteLifeCycleEvent(LifeCycleEventType.Sleep);
            UnsubscribeFromMessages();
        }

        /// <summary>
        /// Re-registers the handlers that OnSleep dropped, with the same unsubscribe-first rule as
        /// OnStart.
        /// </summary>
        protected override void OnResume()
        {
            UnsubscribeFromMessages();
            SubscribeToMessages();

            // News is re-checked only in the BackToFore state. Android stays in that state, so
            // every Android resume checks news. On iOS the state is dropped to NoBackToFore first,
            // so the check runs once.
            if (IsBackToFore == AppBackToForeStatus.BackToFore)
            {
                if (Device.OS == TargetPlatform.iOS)
                {
                    IsBackToFore = AppBackToForeStatus.NoBackToFore;
                }
                CheckUpdateNews();
            }
        }
        #region OnStart/OnResume
        /// <summary>
        /// Runs on every OnStart before any page routing. It applies the keep-screen-on preference,
        /// chooses the data folder, forces online mode when no downloaded data exists, hooks
        /// network changes, creates the analytics tracker and invalidates the probe-terms agreement
        /// when the stored terms version is out of date.
        /// </summary>
        private void InitialProcessing()
        {
            MFUtility.AlwaysScreen(MFUserPreferenceModel.Instance.AlwaysScreen);

            // Must run before IsExistDownloadData so that the existence check looks in the folder
            // chosen from the pending data-move state.
            SetupSaveDataFolderType();

            // With no downloaded data, any pending data-move state is reset. If the user had
            // offline mode selected, the preference is switched to online and an OK-only dialog
            // tells them; closing it does nothing further.
            if (!MFLibSdkDownloaderModel.IsExistDownloadData())
            {
                InitMoveDataPreference();
                if (!MFUserPreferenceModel.Instance.UseOnlineData)
                {
                    MFUserPreferenceModel.Instance.UseOnlineData = true;
                    MFDialogParameter parameter = new MFDialogParameter
                    {
                        Title = string.Empty,
                        Message = Strings.ChangeOnlineModeInStartUp,
                        PositiveButtonTitle = Strings.CommonPartsOK,
                        PositiveEvent = () =>
                        {
                            //何もしない
                        }
                    };
                    // The dialog is informational only; startup carries on without waiting for the
                    // user to close it.
                    DependencyService.Get<MFISimpleAlertDialog>().Show(parameter);
                }
            }

            // Safe to reach on every start because SetupNetworkUtil returns early once networkUtil
            // is set.
            SetupNetworkUtil();

            // The created tracker is not stored in a field here; later code reaches analytics
            // through MFAnalytics.Instance.
            new MFAnalytics(Strings.GoogleAnalyticsTrackingId);

            //当アプリケーション用の利用規約の同意をしていない場合、同意フラグを必ずFalseにしておく
            if (MFUserPreferenceModel.Instance.ProbeServiceTermsVersion != "1.1.1")
            {
                // Any stored version other than the literal, including an empty one, clears the
                // agreement. On Android, StartPageAllocation then sends the user back to the probe
                // terms page.
                MFUserPreferenceModel.Instance.ProbeServiceTermsAgreeStatus = false;
            }
        }

        /// <summary>
        /// One-shot background initialisation, run after the master-detail page is shown. The Init
        /// guard makes every later call return at once.
        /// </summary>
        private void SetupAppStarting()
        {
            if (IsBackToFore != AppBackToForeStatus.Init)
            {
                return;
            }

            // Android moves to BackToFore so later resumes re-check news. Other platforms move to
            // NoBackToFore.
            if (Device.OS == TargetPlatform.Android)
                IsBackToFore = AppBackToForeStatus.BackToFore;
            else
                IsBackToFore = AppBackToForeStatus.NoBackToFore;

            // Audio status and history initialisation run on a worker thread. The search-online
            // update check, news manager initialisation and the first news check also run there on
            // Android, but are posted to the main thread on other platforms. CheckUpdateNews is
            // awaited after MFNewsManager.Init, so the first check sees an initialised manager.
            Task.Run(async () =>
            {
                MFNaviVoiceControl.Instance.SetInitAudioStatus();
                // History initialisation must finish before CanShowSearchScreen allows search, and
                // before the URL-scheme free-word handler stops polling.
                MFHistoryModel.Instance.Init();
                if (Device.OS == TargetPlatform.Android)
                {
                    MFSearchOnlineInfoModel.Instance.CheckUpdate();
                    await MFNewsManager.Instance.Init();
                    CheckUpdateNews();
                }
                else
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        MFSearchOnlineInfoModel.Instance.CheckUpdate();
                        await MFNewsManager.Instance.Init();
                        CheckUpdateNews();
                    });
                }
            });
        }

        /// <summary>
        /// Called once, from the first active-resume, while the startup page is shown. No local
        /// data, Matched or Unknown goes straight to StartPageAllocation. NeedDataVersionUp and
        /// NeedSdkVersionUp show a dialog on the main thread and continue only after the user
        /// chooses.
        /// </summary>
        private void CheckNeedMatchedLocalMapDataVersion()
        {
            // ローカルデータ更新チェック
            MFXDataInfo dataInfo = MFLibSdkDownloaderModel.GetLocalDataInfo();
            if (dataInfo == null
                    || dataInfo.DataMatchingResult == MFXDataMatchingResult.Matched
                    || dataInfo.DataMatchingResult == MFXDataMatchingResult.Unknown)
            {
                //1.ダウンロードしたデータが存在していない
                //2.ダウンロード済みのデータがなんらかの理由で整合性が取れないためエラーが発生した。
                //  もしくは、データなしならそのまま起動する。
                StartPageAllocation();
                return;
            }

            // Update now records CheckNeedMatchedUpdateMapData and continues routing. The other
            // button forces online mode and then continues routing.
            if (dataInfo.DataMatchingResult == MFXDataMatchingResult.NeedDataVersionUp)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    // The dialog is built and shown inside the main-thread callback because this
                    // method can be reached from a dialog callback or message handler whose thread
                    // is not fixed here.
                    MFISimpleAlertDialog dialog = DependencyService.Get<MFISimpleAlertDialog>();
                    MFDialogParameter parameter = new MFDialogParameter();
                    parameter.Title = string.Empty;
                    parameter.Message = Strings.DataManagerNeedUpdateLocalDataBody;
                    parameter.PositiveButtonTitle = Strings.DataManagerNeedUpdateLocalData;
                    parameter.PositiveEvent = () =>
                                              {
                                                  //「今すぐ更新」
                                                  MFUserPreferenceModel.Instance.CheckNeedMatchedUpdateMapData = true;
                                                  StartPageAllocation();
                                              };
                    parameter.NegativeButtonTitle = Strings.DataManagerLaunchingOnlineMode;
                    parameter.NegativeEvent = () =>
                                              {
                                                  //登録せずオンラインモードで起動
                                                  MFUserPreferenceModel.Instance.UseOnlineData = true;
                                                  StartPageAllocation();
                                              };
                    dialog.Show(parameter);
                });
                return;
            }

            // The store button only opens the platform's store page and does not continue routing,
            // so the startup page stays as MainPage. The other button forces online mode and
            // continues.
            if (dataInfo.DataMatchingResult == MFXDataMatchingResult.NeedSdkVersionUp)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    MFISimpleAlertDialog dialog = DependencyService.Get<MFISimpleAlertDialog>();
                    MFDialogParameter parameter = new MFDialogParameter
                    {
                        Title = string.Empty,
                        Message = Strings.DataManagerNeedUpdateAppTitle,
                        PositiveButtonTitle = Strings.DataManagerOpenStore,
                        PositiveEvent = () =>
                        {
                            // On a platform that is neither Android nor iOS, url stays empty and
                            // the IsNullOrEmpty check skips OpenUri, so the button does nothing.
                            string url = string.Empty;
                            if (Device.OS == TargetPlatform.Android)
                            {
                                url = Strings.UrlMapFanAppAndroid;
                            }
                            else if (Device.OS == TargetPlatform.iOS)
                            {
                                url = Strings.UrlMapFanAppIos;
                            }
#pragma warning disable 4014
                            if (!string.IsNullOrEmpty(url))
                            {
                                Device.OpenUri(new Uri(url));
                            }
#pragma warning restore 4014
                        },
                        NegativeButtonTitle = Strings.DataManagerLaunchingOnlineMode,
                        NegativeEvent = () =>
                                        {
                                            //登録せずオンラインモードで起動
                                            MFUserPreferenceModel.Instance.UseOnlineData = true;
                                            StartPageAllocation();
                                        }
                    };
                    dialog.Show(parameter);
                });
            }
        }

        /// <summary>
        /// Gatekeeper for the first real page, with gates checked in a fixed order. The first gate
        /// that applies sets MainPage and returns. The order is tutorial on first start, login when
        /// logged out and not suppressed, probe terms on Android without agreement, URL-scheme
        /// cleanup, and finally permissions. The MasterDetailPage and ProbeSdkTermsPage message
        /// handlers re-enter the later part of this chain.
        /// </summary>
        private void StartPageAllocation()
        {
            //初回起動判定
            if (MFUserPreferenceModel.Instance.FirstStart)
            {
                //初回起動なら、Tutorial画面へ遷移し、処理終了
                MainPage = new MFTutorialPage();
                return;
            }
            
            // Login is forced only when the user is logged out and the do-not-show-again
            // preference is false. If either is not the case, routing moves to the next gate.
            if (!MFMemberManagerModel.Shared().IsLogin && !MFUserPreferenceModel.Instance.LoginNotDisplayAgainStatus)
            {
                // The true argument replaces MainPage itself, because no master-detail page exists
                // yet to push onto.
                SetMainPageToLoginPage(true);
                return;
            }
            
            // The probe terms gate applies only on Android; on other platforms the agreement state
            // is not checked here.
            if (Device.OS == TargetPlatform.Android &&  
                !MFUserPreferenceModel.Instance.ProbeServiceTermsAgreeStatus)
            {
                MFProbeSdkTermsPage mfprobesdktermspage = new MFProbeSdkTermsPage();
                mfprobesdktermspage.DisplayType = MFProbeSdkDisplayType.Start;
                MainPage = mfprobesdktermspage;
                return;
            }
            
            //URLスキーム起動判定
            string savedParamater = MFUserPreferenceModel.Instance.URLSchemeData;
            // The stored URL-scheme JSON is parsed only to decide whether to keep it. Login mode
            // while logged out opens the login page and clears the data. Login mode while logged
            // in keeps it. View, RouteSearch and SearchFree keep it. Any other mode clears it.
            if (!string.IsNullOrEmpty(savedParamater))
            {
                MFUrlSchemeParameterModel parameter = MFJsonManager.ConvertJsonToObject<MFUrlSchemeParameterModel>(savedParamater) as MFUrlSchemeParameterModel;

                if (parameter.LaunchMode == MFUrlSchemeLaunchMode.Login) 
                {
                    if (!MFMemberManagerModel.Shared().IsLogin)
                    {
                        SetMainPageToLoginPage(true);
                        MFUserPreferenceModel.Instance.URLSchemeData = "";
                        return;
                    }
                }
                else if (parameter.LaunchMode != MFUrlSchemeLaunchMode.View &&
                         parameter.LaunchMode != MFUrlSchemeLaunchMode.RouteSearch &&
                         parameter.LaunchMode != MFUrlSchemeLaunchMode.SearchFree)
                {
                    MFUserPreferenceModel.Instance.URLSchemeData = "";                    
                }                   
            }

            // Denied stops here and leaves MainPage unchanged. PersistentDenied also shows a
            // dialog that closes the app. A later MasterDetailPage message runs the permission
            // check again and continues if it passes.
            if (!CheckPermissions())
                return;
            SetMainPageToMasterDetailPageOrFirstPage();
        }

        /// <summary>
        /// Final gate before the map. It turns the probe service on or off, then either shows the
        /// startup page and downloads map resources, or builds the master-detail page straight
        /// away.
        /// </summary>
        private void SetMainPageToMasterDetailPageOrFirstPage()
        {
            StartingProbeServiceIfNeeded();

            // Both the stored flag and the resource files on disk must be present. A flag left
            // true with the files missing, or a flag cleared by a resource version check, triggers
            // a fresh download.
            bool isExistResource = manager.IsExistResource();
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Info, "オンライン地図リソースの実ファイル存在有無：" + isExistResource);
            //地図リソースをダウンロードしていない場合の処理
            //おかしな状態(AppStoreでのインストール直後に地図リソースがDL済となっている等)なら再度DLを促す
            if (!MFUserPreferenceModel.Instance.IsDownloadedMapResource
                || !isExistResource)
            {
                //バックグラウンドからの復帰でもここに来る。
                //初回起動時にDLせずに止めて、バックグランドで
                //復帰した場合にDLが自動的に走らないと気持ち悪い
                MainPage = firstPage;
                // Detaching before attaching leaves exactly one DownloadResourceFinished handler
                // on the shared manager, however often this path runs. The handler stays attached
                // afterwards, so a retried download reports back to it.
                manager.DownloadFinished -= DownloadResourceFinished;
                manager.DownloadFinished += DownloadResourceFinished;
                DownloadResource();
            }
            else
            {
                // Reached only when resources are already in place; the download path reaches the
                // same method later from DownloadResourceFinished.
                SetMainPageToMasterDetailPageAsync();
            }
        }

        /// <summary>
        /// プローブ走行時の自走判定のONOFF設定を変更し初期化する
        /// </summary>
        private void StartingProbeServiceIfNeeded()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Start");

            // Android only. The vendor id is initialised on every call. When the terms are agreed
            // and the probe setting is on, the service is enabled and switched to the current
            // foreground or background mode; otherwise it is disabled.
            if(Device.OS == TargetPlatform.Android)
            {
                //ProbeSdk
                MFProbeSdkModel.Instance.InitVendorId();

                if (MFUserPreferenceModel.Instance.ProbeServiceTermsAgreeStatus
                    && MFUserPreferenceModel.Instance.ProbeService)
                {
                    MFProbeSdkModel.Instance.EnableService();
                    MFProbeSdkModel.Instance.StartProbeServiceIfNeededModeChange(IsForeground);
                }
                else
                {
                    MFProbeSdkModel.Instance.DisableService();
                }
            }
        }

        /// <summary>
        /// Builds the master-detail page, draws its map, makes it MainPage and then runs
        /// SetupAppStarting. The method is async void, so callers such as DownloadResourceFinished
        /// and the message handlers do not wait for it.
        /// </summary>
        private async void SetMainPageToMasterDetailPageAsync()
        {
            MFMasterDetailPage masterDetailPage = null;
            // Android construction goes through the retrying helper. Other platforms post the
            // construction to the main thread from a worker task.
            if (Device.OS == TargetPlatform.Android)
            {
                //Android用
                masterDetailPage = await CreateMFMasterDetailPage(RetryCreateMFMasterDetailPageCounter);
            }
            else
            {
                await Task.Run(() =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        masterDetailPage = new MFMasterDetailPage();
                    });
                });

            }

            //MapLayoutを描画
            MFDetailPage detailPage = masterDetailPage.FindByName<MFDetailPage>("pageDetail");
            // The detail page is looked up by the name "pageDetail" in the master-detail page's
            // name scope. The map view is created before the page becomes MainPage.
            detailPage.MapLayout.CreateMapView();

            MainPage = masterDetailPage;
            //先ほど作ったものはメモリ解放する
            firstPage = null;



            // Runs its body only the first time because of its Init guard, so later re-entries,
            // such as after a resource re-download, do not repeat background initialisation.
            SetupAppStarting();
        }

        private void SetMainPageToTermsPage()
        {
        }

        /// <summary>
        /// With isStart true, MainPage is replaced by a start-mode login page; this is used before
        /// the map exists. With false, the side menu is hidden and an account-info-mode login page
        /// is pushed onto the detail navigation, but only when MainPage is the master-detail page.
        /// </summary>
        private void SetMainPageToLoginPage(bool isStart)
        {
            MFLoginPage page = new MFLoginPage();
            if (isStart)
            {
                page.DisplayType = MFLoginDisplayType.Start;
                MainPage = page;
                return;
            }

            VisibleMasterPage(false);
            if (MainPage is MFMasterDetailPage)
            {
                MFMasterDetailPage masterDetailPage = MainPage as MFMasterDetailPage;
                // The page's IsLogin is set from the current membership state, so a logged-in user
                // sees the logged-in view on this page.
                page.DisplayType = MFLoginDisplayType.AccountInfo;
                //ログイン画面に渡した際、有料会員でもログアウトボタンが表示されない問題対策
                page.IsLogin = MFMemberManagerModel.Shared().IsLogin;
                masterDetailPage.Detail.Navigation.PushAsync(page);                
            }
        }
        #endregion

        #region Subscribe/Unsubscribe
        /// <summary>
        /// Recursive retry: each failed constructor call logs the exception and calls itself with
        /// the counter reduced by one. Traced from 5, attempts run at 5, 4, 3, 2, 1 and 0. After
        /// the attempt at 0 fails, 0 &lt; 0 is false and null is returned. A success at any step
        /// returns the page at once, and there is no delay between attempts.
        /// </summary>
        private async Task<MFMasterDetailPage> CreateMFMasterDetailPage(int retryCounter)
        {
            MFMasterDetailPage masterDetailPage = null;
            try
            {
                masterDetailPage = new MFMasterDetailPage();
            }
            catch (Exception e)
            {
                // Message, source and stack trace are written at Error level for every failed
                // attempt, including the last one.
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error,
                    String.Format("e.Message = {0}\ne.Source = {1}\ne.StackTrace = {2}", e.Message, e.Source, e.StackTrace));
                if (0 < retryCounter)
                {
                    masterDetailPage = await CreateMFMasterDetailPage(retryCounter - 1);
                }
            }
            return masterDetailPage;
        }
        /// <summary>
        /// Registers every handler, each keyed on its message enum's name. Must stay in step with
        /// UnsubscribeFromMessages, because OnStart and OnResume call that first to keep each key
        /// registered once.
        /// </summary>
        private void SubscribeToMessages()
        {
            //***************************************************************
            //*************************Master Detail Event*******************
            //***************************************************************
            MessagingCenter.Subscribe<MFSetupMainPageMessage>(this,
                MFSetupMainPageMessage.MFMessage.MasterDetailPage.ToString(),
                (sender) =>
                {
                    // The permission check runs again before the final gate. This makes the
                    // handler the resume point both after a Denied permission and after the probe
                    // terms page.
                    if (CheckPermissions())
                        SetMainPageToMasterDetailPageOrFirstPage();
                });

            //***************************************************************
            //*************************ProbeSdkTerms Event*******************
            //***************************************************************
            MessagingCenter.Subscribe<MFSetupMainPageMessage>(this,
                MFSetupMainPageMessage.MFMessage.ProbeSdkTermsPage.ToString(),
                (sender) =>
                {
                    // On Android, the probe terms page is shown while agreement is missing.
                    // Otherwise the handler forwards to the MasterDetailPage handler by sending
                    // that message, so both entry paths go through CheckPermissions.
                    if (Device.OS == TargetPlatform.Android &&
                        !MFUserPreferenceModel.Instance.ProbeServiceTermsAgreeStatus)
                    {
                        MFProbeSdkTermsPage mfprobesdktermspage = new MFProbeSdkTermsPage();
                        mfprobesdktermspage.DisplayType = MFProbeSdkDisplayType.Start;
                        MainPage = mfprobesdktermspage;
                        return;
                    }

                    MessagingCenter.Send(new MFSetupMainPageMessage() { Message = MFSetupMainPageMessage.MFMessage.MasterDetailPage },
                        MFSetupMainPageMessage.MFMessage.MasterDetailPage.ToString());
                });

            //***************************************************************
            //*************************Login Event***************************
            //***************************************************************
            MessagingCenter.Subscribe<MFSetupMainPageMessage>(this,
                MFSetupMainPageMessage.MFMessage.LoginPage.ToString(),
                (sender) =>
                {
                    // The message parameter must be a boxed bool; it becomes the isStart argument.
                    SetMainPageToLoginPage((bool)sender.Parameter);
                });

            //***************************************************************
            //*************************Terms Event***************************
            //***************************************************************
            MessagingCenter.Subscribe<MFSetupMainPageMessage>(this,
                MFSetupMainPageMessage.MFMessage.TermsPage.ToString(),
                (sender) =>
                {
                    SetMainPageToTermsPage();
                });

            //***************************************************************
            //*************************TabBar Event***************************
            //***************************************************************
            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushNews.ToString(),
                (sender) =>
                {
                    // The side menu is hidden in every case. The news list is pushed onto the
                    // detail navigation only when the master-detail page is MainPage.
                    VisibleMasterPage(false);
                    if (MainPage is MFMasterDetailPage)
                    {
                        MFMasterDetailPage masterDetailPage = MainPage as MFMasterDetailPage;
                        masterDetailPage.Detail.Navigation.PushAsync(new MFNewsPage());
                    }
                });

            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                    MFPushPageMessage.MFMessage.PushNewsDetail.ToString(),
                    async (sender) =>
                    {
                        // The message parameter must be a boxed int news id.
                        await DisplayNewsDetail((int)sender.Parameter);
                    });

            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.UpdateNewsBadge.ToString(),
                async (sender) =>
                {
                    // The message parameter is an int news id, passed on to the open news page for
                    // its badge update.
                    await UpdateNewsBadgeDisplay((int)sender.Parameter);
                });

            //***************************************************************
            //*************************Sidebar Event**************************
            //***************************************************************
            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushRoutePointSettings.ToString(),
                (sender) =>
                {
                    // Only hides the side menu and the spot info panel; this handler pushes no
                    // page.
                    VisibleMasterPage(false);
                    VisibleSpotInfo(false);
                });

            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushRouteSearchResult.ToString(),
                async (sender) =>
                {
                    // Going home or to work needs bookmarks, and bookmarks need login. A
                    // logged-out user is asked to log in, and choosing login opens the
                    // account-info login page. In either case a screen view is tracked for the
                    // chosen destination and the handler returns without routing.
                    if (!MFMemberManagerModel.Shared().IsLogin)
                    {
                        MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Info, "ブックマーク機能利用不可");
                        VisibleMasterPage(false);
                        bool isShowConfirmView = await MainPage.DisplayAlert(string.Empty,
                            Strings.MenuDialogMfidConfirmMessage,
                            Strings.MenuDialogMfidConfirmLoginButton,
                            Strings.CommonPartsClose);
                        if (isShowConfirmView)
                        {
                            //MFID認証画面へ
                            SetMainPageToLoginPage(false);
                        }
                        // The parameter string is compared with the localized home and work
                        // labels. Any other string tracks nothing.
                        string destination = (string)sender.Parameter;
                        if (destination.Equals(Strings.RouteSearchGoHome))
                        {
                            MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenConfirmMFIDHome);
                        }
                        else if (destination.Equals(Strings.RouteSearchGoToWork))
                        {
                            MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenConfirmMFIDWork);
                        }
                        return;
                    }

                    // Logged-in path: the home or work bookmark becomes the route goal. A missing
                    // bookmark shows a short toast instead. A goal string matching neither label
                    // leaves goalSpot null, and nothing further happens.
                    string goal = (string)sender.Parameter;
                    MFSpotInfoModel goalSpot = null;
                    if (goal.Equals(Strings.RouteSearchGoHome))
                    {
                        MFBookmarkHomeOrWork home = await MFBookmarkManager.Instance.GetHome();
                        if (home != null)
                        {
                            goalSpot = new MFSpotInfoModel(new MFBookmarkHomeCellModel(home));
                        }
                        else
                        {
                            VisibleMasterPage(false);
                            MFToast.Show(Strings.RouteSearchNoSettingHome, MFToast.LENGTH_SHORT);
                        }
                    }
                    else if (goal.Equals(Strings.RouteSearchGoToWork))
                    {
                        MFBookmarkHomeOrWork work = await MFBookmarkManager.Instance.GetWork();
                        if (work != null)
                        {
                            goalSpot = new MFSpotInfoModel(new MFBookmarkWorkCellModel(work));
                        }
                        else
                        {
                            VisibleMasterPage(false);
                            MFToast.Show(Strings.RouteSearchNoSettingWork, MFToast.LENGTH_SHORT);
                        }
                    }

                    if (goalSpot != null)
                    {
                        VisibleMasterPage(false);
                        // GoHere carries the goal spot built from the bookmark. The menu is hidden
                        // first so the map is visible.
                        MessagingCenter.Send(
                            new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.GoHere, Parameter = goalSpot },
                            MFPropertyChangedMessage.MFMessage.GoHere.ToString());
                    }
                });

            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushBackRoutePointSettings.ToString(),
                (sender) =>
                {
                    VisibleSpotInfo(false);
                });


            // Logged-in users get the bookmark list pushed, and the push is awaited. Logged-out
            // users get the login prompt, and a screen view is recorded whatever they answer.
            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushBookmark.ToString(),
                async (sender) =>
                {
                    if (MFMemberManagerModel.Shared().IsLogin)
                    {
                        VisibleMasterPage(false);
                        if (MainPage is MFMasterDetailPage)
                        {
                            MFMasterDetailPage masterDetailPage = MainPage as MFMasterDetailPage;
                            await masterDetailPage.Detail.Navigation.PushAsync(new MFBookmarkPage());
                        }
                    }
                    else
                    {
                        LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Info, "ブックマーク機能利用不可");
                        VisibleMasterPage(false);
                        bool isShowConfirmView = await MainPage.DisplayAlert(string.Empty,
                            Strings.MenuDialogMfidConfirmMessage,
                            Strings.MenuDialogMfidConfirmLoginButton,
                            Strings.CommonPartsClose);
                        if (isShowConfirmView)
                        {
                            //MFID認証画面へ
                            SetMainPageToLoginPage(false);
                        }
                        MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenConfirmMFIDBookmark);
                    }
                });

            // Opens the bookmark list for choosing a route point and passes the point type through
            // to it. Only a MFRouteSearchPointType parameter is acted on.
            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this,
                    MFPropertyChangedMessage.MFMessage.RoutePointSettingBookmark.ToString(),
                    async (sender) =>
                    {
                        bool isTransition = false;
                        if (sender.Parameter is MFRouteSearchModel.MFRouteSearchPointType)
                        {
                            if (MFMemberManagerModel.Shared().IsLogin)
                            {
                                VisibleMasterPage(false);
                                if (MainPage is MFMasterDetailPage)
                                {
                                    MFMasterDetailPage masterDetailPage = MainPage as MFMasterDetailPage;
                                    // isTransition is set only after the push completes, and only
                                    // when MainPage is the master-detail page.
                                    await masterDetailPage.Detail.Navigation.PushAsync(new MFBookmarkPage(sender.Parameter));
                                    isTransition = true;
                                }
                            }
                            else
                            {
                                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Info, "ブックマーク機能利用不可");
                                VisibleMasterPage(false);
                                bool isShowConfirmView = await MainPage.DisplayAlert(string.Empty,
                                    Strings.MenuDialogMfidConfirmMessage,
                                    Strings.MenuDialogMfidConfirmLoginButton,
                                    Strings.CommonPartsClose);
                                if (isShowConfirmView)
                                {
                                    //MFID認証画面へ
                                    SetMainPageToLoginPage(false);
                                    isTransition = true;
                                }
                            }
                        }

                        // Every path that did not open a page sends the cancel message with a null
                        // parameter. This covers a wrong parameter type, MainPage not being
                        // master-detail, and a dismissed login prompt.
                        if (!isTransition)
                        {
                            //画面遷移しなかった場合はcancel通知を送ります。
                            MessagingCenter.Send(new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.RoutePointSettingBookmarkCanceled, Parameter = null },
                                MFPropertyChangedMessage.MFMessage.RoutePointSettingBookmarkCanceled.ToString());
                        }
                    });

            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                    MFPushPageMessage.MFMessage.PushSettings.ToString(),
                    (sender) =>
                    {
                        VisibleMasterPage(false);
                        if (MainPage is MFMasterDetailPage)
                        {
                            MFMasterDetailPage masterDetailPage = MainPage as MFMasterDetailPage;
                            // Settings opens in MapAndNavi display mode.
                            var mfsettingspage = new MFSettingsPage();
                            mfsettingspage.DisplayType = MFSettingsDisplayType.MapAndNavi;
                            masterDetailPage.Detail.Navigation.PushAsync(mfsettingspage);
                        }
                    });

            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                    MFPushPageMessage.MFMessage.PushDataManage.ToString(),
                    (sender) =>
                    {
                        VisibleMasterPage(false);
                        if (MainPage is MFMasterDetailPage)
                        {
                            MFMasterDetailPage masterDetailPage = MainPage as MFMasterDetailPage;
                            masterDetailPage.Detail.Navigation.PushAsync(new MFDataManagerListPage());
                        }
                    });

            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushStartDownload.ToString(),
                (sender) =>
                {
                    VisibleMasterPage(false);
                    if (MainPage is MFMasterDetailPage)
                    {
                        MFMasterDetailPage masterDetailPage = MainPage as MFMasterDetailPage;
                        masterDetailPage.Detail.Navigation.PushAsync(new MFDownloadPage());
                    }
                });

            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushStartMoveData.ToString(),
                (sender) =>
                {
                    VisibleMasterPage(false);
                    if (MainPage is MFMasterDetailPage)
                    {
                        MFMasterDetailPage masterDetailPage = MainPage as MFMasterDetailPage;
                        // The move-data page is pushed with IsRestart set to true.
                        masterDetailPage.Detail.Navigation.PushAsync(new MFMoveDataPage { IsRestart = true });
                    }
                });

            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this,
                        MFPropertyChangedMessage.MFMessage.CheckResourceVersion.ToString(),
                        (sender) =>
                        {
#pragma warning disable 4014
                            // The version check runs on a worker thread. Its result arrives later
                            // through ResourceVersionCheckFinished, not through this handler.
                            Task.Run(() =>
                            {
                                CheckResourceVersion();
                            });
#pragma warning restore 4014
                        });

            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                    MFPushPageMessage.MFMessage.PushHelp.ToString(),
                    (sender) =>
                    {
                        VisibleMasterPage(false);
                        if (MainPage is MFMasterDetailPage)
                        {
                            MFMasterDetailPage masterDetailPage = MainPage as MFMasterDetailPage;
                            masterDetailPage.Detail.Navigation.PushAsync(new MFHelpPage());
                        }
                    });

            // Search top, guarded by CanShowSearchScreen. During route guidance the around-search
            // top is shown instead of the all-search top, and the keyboard request is sent only
            // for the all-search top. The transition flag is set around the awaited move.
            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushSearch.ToString(),
                async (sender) =>
                {
                    if (CanShowSearchScreen())
                    {
                        isMovingToSearchScreen = true;
                        MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource = MFSearchManagerModel.MFTransitionSource.Map;
                        MFSearchManagerModel.Instance.TransitionSourceInfo.DisplayRequestedScreenType = MFSearchManagerModel.MFDisplayRequestedScreenType.Top;
                        // Clearing GenericObject makes sure a route-point parameter from an
                        // earlier search entry does not carry over.
                        MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject = null;
                        if (MFGuideModel.GetInstance().IsGuiding)
                        {
                            await MoveToSearchTopScreen(MFSearchMainScreenType.AroundTop);
                        }
                        else
                        {
                            await MoveToSearchTopScreen(MFSearchMainScreenType.AllTop);

                            MessagingCenter.Send(
                                new MFSearchMessage { Message = MFSearchMessage.MFMessage.VisibleKeyboard, Parameter = null },
                                MFSearchMessage.MFMessage.VisibleKeyboard.ToString());
                        }
                        isMovingToSearchScreen = false;
                    }
                });

            // Same flow as PushSearch, but it records RoutePointSetting as the transition source,
            // passes the point parameter as GenericObject and sends no keyboard request.
            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.RoutePointSettingSearch.ToString(),
                async (sender) =>
                {
                    if (CanShowSearchScreen())
                    {
                        isMovingToSearchScreen = true;
                        MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource = MFSearchManagerModel.MFTransitionSource.RoutePointSetting;
                        MFSearchManagerModel.Instance.TransitionSourceInfo.DisplayRequestedScreenType = MFSearchManagerModel.MFDisplayRequestedScreenType.Top;
                        MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject = sender.Parameter;
                        if (MFGuideModel.GetInstance().IsGuiding)
                        {
                            await MoveToSearchTopScreen(MFSearchMainScreenType.AroundTop);
                        }
                        else
                        {
                            await MoveToSearchTopScreen(MFSearchMainScreenType.AllTop);
                        }
                        isMovingToSearchScreen = false;
                    }
                });

            // Reopens the result list. There is no pop to root, so the search stack keeps its last
            // result page when it is presented again.
            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushSearchResult.ToString(),
                (sender) =>
                {
                    if (CanShowSearchScreen())
                    {
                        isMovingToSearchScreen = true;
                        MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource = MFSearchManagerModel.MFTransitionSource.Map;
                        MFSearchManagerModel.Instance.TransitionSourceInfo.DisplayRequestedScreenType = MFSearchManagerModel.MFDisplayRequestedScreenType.ResultList;
                        MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject = null;
                        MoveToSearchResultScreen();
                        isMovingToSearchScreen = false;
                    }
                });

            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.RoutePointSettingSearchResult.ToString(),
                (sender) =>
                {
                    if (CanShowSearchScreen())
                    {
                        isMovingToSearchScreen = true;
                        MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource = MFSearchManagerModel.MFTransitionSource.RoutePointSetting;
                        MFSearchManagerModel.Instance.TransitionSourceInfo.DisplayRequestedScreenType = MFSearchManagerModel.MFDisplayRequestedScreenType.ResultList;
                        MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject = sender.Parameter;
                        MoveToSearchResultScreen();
                        isMovingToSearchScreen = false;
                    }
                });

            // Around-spot quick searches set the AroundSpot source with no requested screen and
            // skip the CanShowSearchScreen guard. Convenience-store searches run directly; parking
            // and gas-station searches first refresh membership status.
            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushAroundSearchConvenienceStore.ToString(),
                (sender) =>
                {
                    MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource = MFSearchManagerModel.MFTransitionSource.AroundSpot;
                    MFSearchManagerModel.Instance.TransitionSourceInfo.DisplayRequestedScreenType = MFSearchManagerModel.MFDisplayRequestedScreenType.None;
                    MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject = null;
                    SearchConvenienceStore();
                });

            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushAroundSearchParking.ToString(),
                (sender) =>
                {
                    MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource = MFSearchManagerModel.MFTransitionSource.AroundSpot;
                    MFSearchManagerModel.Instance.TransitionSourceInfo.DisplayRequestedScreenType = MFSearchManagerModel.MFDisplayRequestedScreenType.None;
                    MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject = null;
                    SearchParkingAfterUpdateStatus();
                });

            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushAroundSearchGasStation.ToString(),
                (sender) =>
                {
                    MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource = MFSearchManagerModel.MFTransitionSource.AroundSpot;
                    MFSearchManagerModel.Instance.TransitionSourceInfo.DisplayRequestedScreenType = MFSearchManagerModel.MFDisplayRequestedScreenType.None;
                    MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject = null;
                    SearchGasStationAfterUpdateStatus();
                });

            // All-genre search opens the around-search top inside the modal search screen, guarded
            // like the other search entries.
            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushAroundSearchAllGenre.ToString(),
                (sender) =>
                {
                    if (CanShowSearchScreen())
                    {
                        isMovingToSearchScreen = true;
                        MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource = MFSearchManagerModel.MFTransitionSource.AroundSpot;
                        MFSearchManagerModel.Instance.TransitionSourceInfo.DisplayRequestedScreenType = MFSearchManagerModel.MFDisplayRequestedScreenType.Top;
                        MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject = null;
                        MoveToGenreScreen();
                        isMovingToSearchScreen = false;
                    }
                });

            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.ClearSearchResult.ToString(),
                (sender) =>
                {
                    ClearSearchResult();
                });

            MessagingCenter.Subscribe<MFSearchMessage>(this,
                MFSearchMessage.MFMessage.SearchDetail.ToString(),
                (sender) =>
                {
                    MFSearchDetailParameter parameter = sender.Parameter as MFSearchDetailParameter;
                    SearchDetail(parameter);
                });

            // The transition flag is set before the wait, so other search entries stay blocked
            // while this handler polls for history initialisation.
            MessagingCenter.Subscribe<MFSearchMessage>(this,
                MFSearchMessage.MFMessage.SearchFreeWordForURLScheme.ToString(),
                async (sender) =>
                {
                    //URLスキームからの起動の場合、
                    //履歴のInitが終わるのを待ってから検索する。
                    //最長待ち時間：10秒(100回待つ)
                    isMovingToSearchScreen = true;
                    // Polls every 100 ms with a counter. If initialisation never completes, the
                    // counter reaches 100 after about ten seconds, the next loop check returns
                    // false and the handler gives up without opening search. Once initialisation
                    // has completed, the loop exits with true.
                    bool isEnableSearchFreeWord = await Task.Run(async () =>
                    {
                        int counter = 0;
                        while (!MFHistoryModel.Instance.IsInitCompleted)
                        {
                            if (counter < 100)
                            {
                                await Task.Delay(100);
                                counter++;
                                continue;
                            }
                            //最長待ち時間を超えた？
                            return false;
                        }
                        //履歴のInitが終わった
                        return true;
                    });
                    if (!isEnableSearchFreeWord)
                    {
                        isMovingToSearchScreen = false;
                        return;
                    }

                    MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource = MFSearchManagerModel.MFTransitionSource.Map;
                    MFSearchManagerModel.Instance.TransitionSourceInfo.DisplayRequestedScreenType = MFSearchManagerModel.MFDisplayRequestedScreenType.Top;
                    MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject = null;
                    // Opens the all-search top first; the word is then forwarded as
                    // SearchFreeWord, carrying the original parameter.
                    await MoveToSearchTopScreen(MFSearchMainScreenType.AllTop);

                    MessagingCenter.Send(
                        new MFSearchMessage { Message = MFSearchMessage.MFMessage.SearchFreeWord, Parameter = sender.Parameter },
                        MFSearchMessage.MFMessage.SearchFreeWord.ToString());
                    isMovingToSearchScreen = false;
                });

            MessagingCenter.Subscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushAccountInfo.ToString(),
                (sender) =>
                {
                    MoveToAccountInfoScreen();
                });


            //***************************************************************
            //*************************Common Event**************************
            //***************************************************************
            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.VisibleMenu.ToString(),
                (sender) =>
                {
                    // Opening the menu is refused while a search screen is shown or being opened.
                    if (IsDisplayingSearchScreen())
                    {
                        return;
                    }
                    VisibleMasterPage(true);
                });

            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.HiddenMenu.ToString(),
                (sender) =>
                {
                    VisibleMasterPage(false);
                });

            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.VisibleSpotInfo.ToString(),
                (sender) =>
                {
                    // Each time the panel is shown, a spot-info screen view is also recorded.
                    VisibleSpotInfo(true);
                    MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenSpotInfo);
                });

            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.HiddenSpotInfo.ToString(),
                (sender) =>
                {
                    VisibleSpotInfo(false);
                });

            MessagingCenter.Subscribe<MFShowCommonViewMessage>(this,
                        MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString(),
                        async (sender) =>
                        {
                            // Parameter is typed as object, so the object overload of DisplayAlert
                            // is chosen. That overload ignores anything that is not an
                            // MFDisplayAlertParameter.
                            await DisplayAlert(sender.Parameter);
                        });

            MessagingCenter.Subscribe<MFShowCommonViewMessage>(this,
                        MFShowCommonViewMessage.MFMessage.OnActiveResume.ToString(),
                        (sender) =>
                        {
                            OnRecieveActiveResume();
                        });
        }

        /// <summary>
        /// Removes the handlers registered by SubscribeToMessages. The constructor's OnPause
        /// subscription is not touched, so pause still reaches OnRecievePause after sleep.
        /// </summary>
        private void UnsubscribeFromMessages()
        {
            //***************************************************************
            //*************************Master Detail Event*******************
            //***************************************************************
            MessagingCenter.Unsubscribe<MFSetupMainPageMessage>(this,
                MFSetupMainPageMessage.MFMessage.MasterDetailPage.ToString());

            //***************************************************************
            //*************************ProbeSdkTerms Event*******************
            //***************************************************************
            MessagingCenter.Unsubscribe<MFSetupMainPageMessage>(this,
                MFSetupMainPageMessage.MFMessage.ProbeSdkTermsPage.ToString());

            //***************************************************************
            //*************************Login Event***************************
            //***************************************************************
            MessagingCenter.Unsubscribe<MFSetupMainPageMessage>(this,
                MFSetupMainPageMessage.MFMessage.LoginPage.ToString());

            //***************************************************************
            //*************************Terms Event***************************
            //***************************************************************
            MessagingCenter.Unsubscribe<MFSetupMainPageMessage>(this,
                MFSetupMainPageMessage.MFMessage.TermsPage.ToString());

            //***************************************************************
            //*************************TabBar Event***************************
            //***************************************************************
            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushNews.ToString());

            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushNewsDetail.ToString());

            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.UpdateNewsBadge.ToString());

            //***************************************************************
            //*************************Sidebar Event**************************
            //***************************************************************
            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushRoutePointSettings.ToString());

            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushRouteSearchResult.ToString());

            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushBackRoutePointSettings.ToString());

            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.RoutePointSetting.ToString());


            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushBookmark.ToString());

            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.RoutePointSettingBookmark.ToString());

            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushSettings.ToString());

            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                        MFPushPageMessage.MFMessage.PushDataManage.ToString());

            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushStartDownload.ToString());

            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushStartMoveData.ToString());

            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this,
                        MFPropertyChangedMessage.MFMessage.CheckResourceVersion.ToString());

            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                    MFPushPageMessage.MFMessage.PushHelp.ToString());

            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushSearch.ToString());

            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.RoutePointSettingSearch.ToString());

            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushSearchResult.ToString());

            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.RoutePointSettingSearchResult.ToString());

            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushAroundSearchConvenienceStore.ToString());

            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushAroundSearchParking.ToString());

            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushAroundSearchGasStation.ToString());

            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushAroundSearchAllGenre.ToString());

            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.ClearSearchResult.ToString());

            MessagingCenter.Unsubscribe<MFSearchMessage>(this,
                MFSearchMessage.MFMessage.SearchDetail.ToString());

            MessagingCenter.Unsubscribe<MFSearchMessage>(this,
                MFSearchMessage.MFMessage.SearchFreeWordForURLScheme.ToString());

            MessagingCenter.Unsubscribe<MFPushPageMessage>(this,
                MFPushPageMessage.MFMessage.PushAccountInfo.ToString());

            //***************************************************************
            //*************************Common Event**************************
            //***************************************************************
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.VisibleMenu.ToString());

            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.HiddenMenu.ToString());

            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.VisibleSpotInfo.ToString());

            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.HiddenSpotInfo.ToString());


            MessagingCenter.Unsubscribe<MFShowCommonViewMessage>(this,
                        MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString());

            MessagingCenter.Unsubscribe<MFShowCommonViewMessage>(this,
                        MFShowCommonViewMessage.MFMessage.OnActiveResume.ToString());
        }
        #endregion

        #region NewsList
        /// <summary>
        /// Refreshes news in four steps. It snapshots the list, downloads updates unless a download
        /// is already marked in progress, may auto-open an unread high-level item, and compares the
        /// old and new lists to decide whether an open news page must refresh. It is async void, so
        /// its callers do not wait for it.
        /// </summary>
        private async void CheckUpdateNews()
        {
            bool updatePage = false;
            var preNewsList = await MFNewsManager.Instance.GetAllNewsList();
            // The Downloading status works as a guard between overlapping calls. A second caller
            // skips CheckUpdate but still runs the auto-display and comparison steps.
            if (MFNewsManager.Instance.DownloadStatus != NewsDowloadStatus.Downloading)
            {
                MFNewsManager.Instance.DownloadStatus = NewsDowloadStatus.Downloading;
                if (Device.OS == TargetPlatform.Android)
                {
                    await MFNewsManager.Instance.CheckUpdate(Strings.UrlGBNewsListDroid);
                }
                else
                {
                    await MFNewsManager.Instance.CheckUpdate(Strings.UrlGBNewsListIos);
                }
            }
            // Runs after the update check, so items that were just downloaded can be auto-opened.
            var result = await AutoNewsDisplay();
            if (!result)
            {
                // Only when no news detail was pushed automatically does the status return to
                // Normal here.
                MFNewsManager.Instance.DownloadStatus = NewsDowloadStatus.Normal;
            }
            //更新検知によるダイアログ更新を行います
            var currentNewsList = await MFNewsManager.Instance.GetAllNewsList();
            // The lists are compared item by item at the same index. Before [A read, B unread] and
            // after [A read, B read] have equal counts, but B's Status differs, so the page
            // refreshes. [A, B] against [A, B, C] refreshes on the count mismatch. If either list
            // is null, no page refresh is requested, but the badge is still updated.
            if (preNewsList != null && currentNewsList != null)
            {
                if (preNewsList.Count() == currentNewsList.Count())
                {
                    //取得できているレコード数が一致していれば確認
                    for (int i = 0; i < preNewsList.Count(); i++)
                    {
                        MFNewsInfo preData = preNewsList.ElementAt(i);
                        MFNewsInfo postData = currentNewsList.ElementAt(i);
                        if (preData.NewsId != postData.NewsId || preData.Status != postData.Status)
                        {
                            //違いが見つかれば画面を更新
                            updatePage = true;
                            break;
                        }
                    }
                }
                else
                {
                    //取得したデータ数にずれがあるならば画面を更新
                    updatePage = true;
                }
            }
            // Always called, so the menu badge is refreshed even when the list did not change.
            await UpdateNewsDisplay(updatePage);
        }

        /// <summary>
        /// Returns true only when it has sent a PushNewsDetail for an unread high-level item.
        /// Nothing is shown during route guidance.
        /// </summary>
        private async Task<bool> AutoNewsDisplay()
        {
            //ルート案内中はお知らせを表示させない。
            if (MFGuideModel.GetInstance().IsGuiding)
            {
                return false;
            }

            var newsList = await MFNewsManager.Instance.GetUnreadHighLevelNewsList();
            if (newsList != null && newsList.Count() != 0)
            {
                // Only one item is opened per call, the last one in the list; with three unread
                // items, that is the item at index 2.
                MFNewsInfo detailData = newsList.ElementAt(newsList.Count() - 1);
                MessagingCenter.Send(
                        new MFPushPageMessage() { Message = MFPushPageMessage.MFMessage.PushNewsDetail, Parameter = detailData.NewsId },
                        MFPushPageMessage.MFMessage.PushNewsDetail.ToString());
                return true;
            }
            return false;
        }

        /// <summary>
        /// Does nothing unless the master-detail page is MainPage. The menu badge always reflects
        /// CheckUnreadNews. The news page is refreshed only when asked to, and only if it is the
        /// top page of the detail stack.
        /// </summary>
        private async Task UpdateNewsDisplay(bool updateNewsPage)
        {
            if (MainPage is MFMasterDetailPage)
            {
                bool existUnreadNews = await MFNewsManager.Instance.CheckUnreadNews();
                MFMasterDetailPage masterDetailPage = MainPage as MFMasterDetailPage;
                (masterDetailPage.Master as MFMasterPage).UpdateNewsMenuBadge(existUnreadNews);
                if (updateNewsPage &&
                    masterDetailPage.Detail is NavigationPage)
                {
                    //最後の表示画面がお知らせ画面なら更新
                    Page lastPage = masterDetailPage.Detail.Navigation.NavigationStack.Last();
                    if (lastPage is MFNewsPage)
                    {
                        (lastPage as MFNewsPage).UpdateNewsPage();
                    }
                }
            }
        }

        /// <summary>
        /// An unknown id, which makes the lookup return null, does nothing. The detail page is
        /// pushed modally on the main thread, and this task completes before that push does.
        /// </summary>
        private async Task DisplayNewsDetail(int newsId)
        {
            if (MainPage is MFMasterDetailPage)
            {
                MFNewsInfo newsData = await MFNewsManager.Instance.GetNewsWithId(newsId);
                if (newsData != null)
                {
                    MFMasterDetailPage masterDetailPage = MainPage as MFMasterDetailPage;
                    MFNewsDetailPage newsDetailPage = new MFNewsDetailPage(newsData);
                    Device.BeginInvokeOnMainThread(async () =>
                       {
                           await masterDetailPage.Detail.Navigation.PushModalAsync(newsDetailPage);
                       });
                }
            }
        }

        /// <summary>
        /// Updates the menu badge, then the per-item badge on the news page when that page is at
        /// the top of the detail stack.
        /// </summary>
        private async Task UpdateNewsBadgeDisplay(int newsId)
        {
            var existUnreadNews = await MFNewsManager.Instance.CheckUnreadNews();
            MFMasterDetailPage masterDetailPage = MainPage as MFMasterDetailPage;
            (masterDetailPage.Master as MFMasterPage).UpdateNewsMenuBadge(existUnreadNews);
            if (masterDetailPage.Detail is NavigationPage)
            {
                //最後の表示画面がお知らせ画面ならバッジを更新
                Page lastPage = masterDetailPage.Detail.Navigation.NavigationStack.Last();
                if (lastPage is MFNewsPage)
                {
                    await(lastPage as MFNewsPage).UpdateNewsPageBadge(newsId);
                }
            }
        }
        #endregion
        #region Lifecycle
        /// <summary>
        /// Handler for OnActiveResume. The first call routes the app: it resets MainPage to the
        /// startup page and starts the data version check, which leads into StartPageAllocation.
        /// Later calls forward ActiveResume to the pages and reset audio status.
        /// </summary>
        private void OnRecieveActiveResume()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Start");

            //Activeになった際にForeGroundを切り替える
            IsForeground = true;

            //起動時の初回のActive-Resumeの際にはデータ版数チェックを行う
            if (isFirstBecomeActiveResume)
            {
                isFirstBecomeActiveResume = false;
                MainPage = firstPage;
                CheckNeedMatchedLocalMapDataVersion();
            }
            else
            {
                ExecuteLifeCycleEvent(LifeCycleEventType.ActiveResume);
                MFNaviVoiceControl.Instance.SetInitAudioStatus();
            }

            // Membership status and open functions are refreshed on a worker thread. The probe
            // service mode is switched only on Android, with the terms agreed, the probe setting
            // on and location permission already granted; that permission is checked without
            // prompting.
            Task.Run(async () =>
            {
                //非同期に処理しないと都度待たされる: 時間がかかり過ぎ
                await MFMemberManagerModel.Shared().UpdateStatus();
                await MFMemberManagerModel.Shared().UpdateOpenFunction();
                if (Device.OS == TargetPlatform.Android
                    && MFUserPreferenceModel.Instance.ProbeServiceTermsAgreeStatus
                    && MFUserPreferenceModel.Instance.ProbeService
                    && DependencyService.Get<MFILocationPermissionControl>().CheckPermissionGrantedWithoutRequest())
                {
                    MFProbeSdkModel.Instance.StartProbeServiceIfNeededModeChange(IsForeground);
                }
            });
        }

        /// <summary>
        /// Handler for OnPause. IsForeground is cleared before the worker task starts, so the probe
        /// mode switch sees background mode.
        /// </summary>
        private void OnRecievePause()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Start");
            //Backgroundになった際にForeGroundを切り替える
            IsForeground = false;

            Task.Run(() =>
            {
                if (Device.OS == TargetPlatform.Android
                    && MFUserPreferenceModel.Instance.ProbeServiceTermsAgreeStatus
                    && MFUserPreferenceModel.Instance.ProbeService
                    && DependencyService.Get<MFILocationPermissionControl>().CheckPermissionGrantedWithoutRequest())
                {
                    MFProbeSdkModel.Instance.StartProbeServiceIfNeededModeChange(IsForeground);
                }
            });
            // Pages get OnPause without waiting for the probe task.
            ExecuteLifeCycleEvent(LifeCycleEventType.Pause);
        }
        #endregion

        #region Management Event
        /// <summary>
        /// 画面に表示されているマスターページの表示・非表示を切り替えます
        /// </summary>
        /// <param name="isVisible">マスターページを表示するかどうか。表示する際はtrueを、非表示にする際はfalseを渡します。</param>
        private void VisibleMasterPage(bool isVisible)
        {
            // Gesture support and presentation both follow isVisible, so a hidden menu also cannot
            // be swiped open, and the master page's own flag is kept in step. Does nothing when
            // MainPage is not the master-detail page.
            if (MainPage is MFMasterDetailPage)
            {
                MFMasterDetailPage masterDetailPage = MainPage as MFMasterDetailPage;
                if (isVisible)
                {
                    masterDetailPage.IsGestureEnabled = true;
                    masterDetailPage.IsPresented = true;
                }
                else
                {
                    masterDetailPage.IsGestureEnabled = false;
                    masterDetailPage.IsPresented = false;
                }
                (masterDetailPage.Master as MFMasterPage).IsVisibleMasterPage = isVisible;
            }
        }

        /// <summary>
        /// スポット情報を表示・非表示を切り替えます
        /// </summary>
        /// <param name="isVisible">スポット情報を表示するかどうか。表示する際はtrueを、非表示にする際はfalseを渡します。</param>
        private void VisibleSpotInfo(bool isVisible)
        {
            // Works on the root of the detail navigation stack. Nothing happens if that root is
            // not an MFDetailPage or its MapLayout is null. Showing slides in the spot label;
            // hiding hides the whole spot info view.
            if (MainPage is MFMasterDetailPage)
            {
                var firstDetailPage = ((MainPage as MFMasterDetailPage).Detail as NavigationPage).Navigation.NavigationStack.First();
                if (firstDetailPage is MFDetailPage)
                {
                    MFDetailPage detailPage = firstDetailPage as MFDetailPage;
                    if (detailPage.MapLayout != null)
                    {
                        if (isVisible)
                        {
                            detailPage.MapLayout.SlideInSpotLabel();
                        }
                        else
                        {
                            detailPage.MapLayout.HiddenSpotInfoView();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Alertを表示
        /// </summary>
        /// <param name="parameter">Alert表示に必要なParameter</param>
        private async Task DisplayAlert(object parameter)
        {
            // Input that is not an MFDisplayAlertParameter is ignored. Two buttons appear only
            // when Accept is non-empty and a callback is set. Otherwise a single button titled
            // with Cancel is shown, and any callback receives true.
            if (parameter is MFDisplayAlertParameter)
            {
                bool result = true;
                MFDisplayAlertParameter displayAlertParameter = parameter as MFDisplayAlertParameter;
                VisibleMasterPage(false);
                if (!string.IsNullOrEmpty(displayAlertParameter.Accept)
                    && displayAlertParameter.Callback != null)
                {
                    result = await MainPage.DisplayAlert(displayAlertParameter.Title, displayAlertParameter.Message, displayAlertParameter.Accept, displayAlertParameter.Cancel);
                }
                else
                {
                    await MainPage.DisplayAlert(displayAlertParameter.Title, displayAlertParameter.Message, displayAlertParameter.Cancel);
                }
                // Example: with Accept "OK" and a callback set, tapping the cancel button makes
                // DisplayAlert return false, and the callback receives false.
                displayAlertParameter.Callback?.Invoke(result);
            }
        }
        #endregion

        #region Map Download Event
        /// <summary>
        /// 地図DL開始
        /// </summary>
        private void DownloadResource()
        {            
            // The result comes back only through the DownloadFinished event hooked in
            // SetMainPageToMasterDetailPageOrFirstPage.
            manager.DownloadResource();
        }

        /// <summary>
        /// 地図DL完了
        /// </summary>
        /// <param name="sender">MFXMapManagerインスタンス</param>
        /// <param name="args">DL結果</param>
        private void DownloadResourceFinished(object sender, MFXMapManagerDownloadEventArgs args)
        {
            MFDialogParameter dialogParameter = null;
            // The event result is cast to long before the switch.
            switch ((long)args.Result)
            {
                //回線速度改善Phase1(Android)対応で想定したエラーがあった場合
                case -120:
                    // When resources were never downloaded, the dialog's OK calls DownloadResource
                    // again. The handler is still attached and receives the next result, so this
                    // repeats until a different result arrives. When resources were downloaded
                    // before, the app continues with the existing ones.
                    if (!MFUserPreferenceModel.Instance.IsDownloadedMapResource)
                    {
                        //地図ダウンロードエラー(ネットワーク環境要因)メッセージを表示
                        dialogParameter = new MFDialogParameter();
                        dialogParameter.Message = Strings.StartUpResourceDownloadErrorDialogBodyNetwork;
                        dialogParameter.PositiveButtonTitle = Strings.CommonPartsOK;
                        dialogParameter.PositiveEvent = DownloadResource;
                        DependencyService.Get<MFISimpleAlertDialog>().Show(dialogParameter);
                    }
                    else
                    {
                        //既にオンライン地図がダウンロード済みならば強制的にDL完了時処理へ
                        SetMainPageToMasterDetailPageAsync();
                    }
                    return;
                //ダウンロード完了
                case 100:
                    // Download complete: the flag is set so the next start skips the download, as
                    // long as the files are still on disk.
                    if (MFUserPreferenceModel.Instance.IsDownloadedMapResource == false)
                    {
                        MFUserPreferenceModel.Instance.IsDownloadedMapResource = true;
                    }
                    //ダウンロードが完了しているので、MasterDetailPageを表示し、MapLayout.CreateMapView()
                    SetMainPageToMasterDetailPageAsync();
                    return;
                //それ以外のエラーが返された場合
                case -130:
                // -130 shares the default path. The only button offered closes the app.
                default:
                    //アプリ終了を促すメッセージを表示
                    dialogParameter = new MFDialogParameter();
                    dialogParameter.Message = Strings.StartUpResourceDownloadErrorDialogBodyFatal;
                    dialogParameter.PositiveButtonTitle = Strings.CommonPartsOK;
                    dialogParameter.PositiveEvent = CloseApp;
                    DependencyService.Get<MFISimpleAlertDialog>().Show(dialogParameter);
                    return;
            }
        }

        /// <summary>
        /// アプリケーションを終了
        /// 地図のリソースDLが失敗した場合に、アプリケーションの使用を出来ないようにするために
        /// 明示的なアプリケーションの終了を行っています。
        /// </summary>
        private void CloseApp()
        {
            DependencyService.Get<MFIMethods>().CloseApp();
        }

        #endregion

        #region Check Resource Version
        /// <summary>
        /// 地図版数チェック
        /// </summary>
        private void CheckResourceVersion()
        {
            // The handler is attached for each check and detaches itself after its result, so each
            // check delivers one callback.
            manager.VersionCheckFinished += ResourceVersionCheckFinished;
            manager.CheckResourceVersion();
        }

        /// <summary>
        /// 版数チェック完了
        /// </summary>
        /// <param name="sender">MFXMapManager インスタンス</param>
        /// <param name="args">チェック結果</param>
        private void ResourceVersionCheckFinished(object sender, MFXMapManagerResourceVersionCheckEventArgs args)
        {
            // 100 clears IsDownloadedMapResource, so the next pass through
            // SetMainPageToMasterDetailPageOrFirstPage downloads resources again. -100, 110 and
            // any other value leave the flag unchanged.
            switch ((long)args.Result)
            {
                case 100:
                    MFUserPreferenceModel.Instance.IsDownloadedMapResource = false;
                    break;
                case -100:
                case 110:
                    break;
            }

            manager.VersionCheckFinished -= ResourceVersionCheckFinished;
        }
        #endregion

        #region LifeCycle
        /// <summary>
        /// LifeCycleイベントの処理を実行する
        /// </summary>
        /// <param name="eventType">LifeCycleイベントの種類</param>
        private void ExecuteLifeCycleEvent(LifeCycleEventType eventType)
        {
            // Pages are collected first and notified afterwards. The detail navigation stack is
            // walked from bottom to top, then each modal; a modal NavigationPage is unwrapped one
            // level into its own stack. Pages that are not MFPageBase are skipped. Nothing happens
            // unless MainPage is the master-detail page with a NavigationPage detail.
            if (MainPage is MFMasterDetailPage)
            {
                MFMasterDetailPage masterDetailPage = MainPage as MFMasterDetailPage;
                if (masterDetailPage.Detail is NavigationPage)
                {
                    List<MFPageBase> pages = new List<MFPageBase>();

                    //Modal、Stackの両方にある分だけ2回チェックする必要がある
                    foreach (Page page in masterDetailPage.Detail.Navigation.NavigationStack)
                    {
                        if (page is MFPageBase)
                        {
                            pages.Add(page as MFPageBase);
                        }
                    }
                    // Example: a detail stack of [map, settings] and a search modal whose stack is
                    // [search main, result] give four calls in that order, provided all four pages
                    // derive from MFPageBase.
                    foreach (var page in masterDetailPage.Detail.Navigation.ModalStack)
                    {
                        if (page is NavigationPage)
                        {
                            foreach (Page innerPage in (page as NavigationPage).Navigation.NavigationStack)
                            {
                                if (innerPage is MFPageBase)
                                {
                                    pages.Add(innerPage as MFPageBase);
                                }
                            }
                        }
                        else
                        {
                            if (page is MFPageBase)
                            {
                                pages.Add(page as MFPageBase);
                            }
                        }
                    }
                    foreach (MFPageBase x in pages)
                    {
                        switch (eventType)
                        {
                            case LifeCycleEventType.Sleep:
                                x.OnSleep();
                                break;
                            case LifeCycleEventType.ActiveResume:
                                x.OnActiveResume();
                                break;
                            case LifeCycleEventType.Pause:
                                x.OnPause();
                                break;
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Both top-screen types share one path. It creates the search navigation or pops it to its
        /// root, clears the along-route flag, switches the root page's top screen, presents it
        /// modally, then asks the map to clear search and history plots. Any other screen type
        /// throws ArgumentException.
        /// </summary>
        private async Task MoveToSearchTopScreen(MFSearchMainScreenType screenType)
        {
            switch (screenType)
            {
                case MFSearchMainScreenType.AllTop:
                case MFSearchMainScreenType.AroundTop:
                    if (searchNavigationPage == null)
                    {
                        searchNavigationPage = new NavigationPage(new MFSearchMainPage());
                    }
                    else
                    {
                        await searchNavigationPage.Navigation.PopToRootAsync();
                    }
                    MFSearchManagerModel.Instance.IsSearchAlongRoute = false;
                    (searchNavigationPage.CurrentPage as MFSearchMainPage).ChangeTopScreen(screenType);
                    await PushModalAsyncForSearchScreen();
                    MessagingCenter.Send(
                            new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.ClearSearchAndHistoryPlot },
                            MFPropertyChangedMessage.MFMessage.ClearSearchAndHistoryPlot.ToString());
                    break;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Presents the search navigation as it stands, without popping, so the last result page
        /// stays visible. Does nothing if no search page was ever built.
        /// </summary>
        private async void MoveToSearchResultScreen()
        {
            await PushModalAsyncForSearchScreen();
        }

        /// <summary>
        /// Runs a convenience-store genre search around the current spot without presenting the
        /// search modal. It prepares the search page at its around-top screen, then searches with
        /// an empty keyword and the genre name from resources. On hits, it switches the page to its
        /// genre result screen and plots every hit on the map.
        /// </summary>
        private async void SearchConvenienceStore()
        {
            // The search indicator is shown for the whole run and hidden at the end, on every
            // result path.
            ShowSearchIndicator();

            if (searchNavigationPage == null)
            {
                searchNavigationPage = new NavigationPage(new MFSearchMainPage());
            }
            else
            {
                await searchNavigationPage.Navigation.PopToRootAsync();
            }
            MFSearchManagerModel.Instance.IsSearchAlongRoute = false;
            var searchMainPage = searchNavigationPage.CurrentPage as MFSearchMainPage;
            searchMainPage.ChangeTopScreen(MFSearchMainScreenType.AroundTop);

            MFSearchAroundModel.Instance.KeyWord = "";
            MFSearchAroundModel.Instance.GenreCode = Strings.SearchGenreNameConvenienceStore;

            MFSearchResultCode resultCode = await MFSearchAroundModel.Instance.Search();

            switch (resultCode)
            {
                case MFSearchResultCode.Success:
                    var searchResult = MFSearchAroundModel.Instance.SearchResult;
                    // A successful search with null or zero items shows a not-found alert, but
                    // only when the master-detail page is MainPage.
                    if (searchResult != null && searchResult.Items.Count > 0)
                    {
                        searchMainPage.ShowSearchGenreResultScreen();

                        var data = new MFPlotSearchResultParameter();
                        data.SearchWord = Strings.SearchGenreNameConvenienceStore;
                        data.IsShowSearchResultList = true;
                        data.SearchResultSpotInfoList = new List<MFSpotInfoModel>();

                        for (int i = 0; i < searchResult.Items.Count; i++)
                        {
                            data.SearchResultSpotInfoList.Add(
                            new MFSpotInfoModel(
                            new MFSpotOnlineSearchResultModel(searchResult.Items[i])));
                        }

                        MessagingCenter.Send(
                            new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.PlotSearchResult, Parameter = data },
                            MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString());
                    }
                    else
                    {
                        if (MainPage is MFMasterDetailPage)
                        {
                            await MainPage.DisplayAlert("", Strings.SearchMessageResultNotFound, Strings.CommonPartsOK);
                        }
                    }
                    break;
                default:
                    // Other result codes go to the MFSearchResultCode overload of DisplayAlert,
                    // which is not awaited here.
                    DisplayAlert(resultCode);
                    break;
            }

            HideSearchIndicator();
        }

        /// <summary>
        /// Refreshes membership status before the parking search. If the refresh is still running,
        /// the completion handler is hooked (detach then attach, so only one copy exists) and an
        /// indicator is shown. Otherwise access is checked straight away.
        /// </summary>
        private async void SearchParkingAfterUpdateStatus()
        {
            var result = await MFMemberManagerModel.Shared().UpdateStatus();
            if (result == MFUpdateStatusResult.Updating)
            {
                MFMemberManagerModel.Shared().UpdateStatusCompleted -= UpdateStatusCompletedForParking;
                MFMemberManagerModel.Shared().UpdateStatusCompleted += UpdateStatusCompletedForParking;
                ShowUpdateStatusIndicator();
            }
            else
            {
                SearchParkingIfAvailable();
            }
        }
        /// <summary>
        /// One-shot handler: it unhooks itself and hides the indicator, then continues on the main
        /// thread, where the access alert and navigation run.
        /// </summary>
        private void UpdateStatusCompletedForParking(object sender, MFUpdateStatusCompletedEventArgs args)
        {
            MFMemberManagerModel.Shared().UpdateStatusCompleted -= UpdateStatusCompletedForParking;
            HideUpdateStatusIndicator();
            Device.BeginInvokeOnMainThread(() =>
            {
                SearchParkingIfAvailable();
            });
        }

        /// <summary>
        /// Members without parking access get an alert, and confirming it opens the account info
        /// page.
        /// </summary>
        private async void SearchParkingIfAvailable()
        {
            if (MFMemberManagerModel.Shared().CanUseParking)
            {
                SearchParking();
            }
            else
            {
                LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Info, "駐車場満空検索機能利用不可");
                bool isAlertViewDisplay = await MainPage.DisplayAlert(string.Empty,
                    Strings.SearchParkingMessageAccessDenied,
                    Strings.CommonPartsPushAccountInfo,
                    Strings.CommonPartsClose);
                if (isAlertViewDisplay)
                {
                    MoveToAccountInfoScreen();
                }
            }
        }

        /// <summary>
        /// Parking search across all brands. It pushes the brand list, then a result page set to
        /// all brands, onto the search navigation, so going back from the results returns to the
        /// brand list. The search navigation is not presented modally here.
        /// </summary>
        private async void SearchParking()
        {
            ShowSearchIndicator();

            if (searchNavigationPage == null)
            {
                searchNavigationPage = new NavigationPage(new MFSearchMainPage());
            }
            else
            {
                await searchNavigationPage.Navigation.PopToRootAsync();
            }
            MFSearchManagerModel.Instance.IsSearchAlongRoute = false;
            var searchMainPage = searchNavigationPage.CurrentPage as MFSearchMainPage;
            searchMainPage.ChangeTopScreen(MFSearchMainScreenType.AroundTop);

            MFSearchResultCode resultCode = await MFSearchParkingModel.Instance.Search("");

            switch (resultCode)
            {
                case MFSearchResultCode.Success:
                    var searchResult = MFSearchParkingModel.Instance.SearchResult;
                    if (searchResult != null && searchResult.Items.Count > 0)
                    {
                        await searchNavigationPage.Navigation.PushAsync(new MFSearchParkingBrandListPage());

                        var brandList = new MFSearchParkingResultPage();
                        //駐車場のすべて検索する
                        brandList.SetBrandName(Strings.SearchPartsAllBrand);

                        await searchNavigationPage.Navigation.PushAsync(brandList);
                        
                        //地図上に検索結果を出す
                        var data = new MFPlotSearchResultParameter();
                        data.SearchWord = Strings.SearchPartsAllBrand;
                        data.IsShowSearchResultList = true;
                        data.SearchResultSpotInfoList = new List<MFSpotInfoModel>();

                        for (int i = 0; i < searchResult.Items.Count; i++)
                        {
                            // Only hits with availability information are plotted; for example,
                            // five hits of which three carry that information plot three spots.
                            if (MFSearchParkingModel.Instance.HasInformationOnParkingAvailability(
                            searchResult.Items[i].SmallGroupCode))
                            {
                                data.SearchResultSpotInfoList.Add(
                                    new MFSpotInfoModel(
                                        new MFSpotOnlineParkingSearchResultModel(searchResult.Items[i])));
                            }
                        }

                        MessagingCenter.Send(
                            new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.PlotSearchResult, Parameter = data },
                            MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString());
   
                    }
                    else
                    {
                        if (MainPage is MFMasterDetailPage)
                        {
                            await MainPage.DisplayAlert("", Strings.SearchMessageResultNotFound, Strings.CommonPartsOK);
                        }
                    }
                    break;
                default:
                    DisplayAlert(resultCode);
                    break;
            }

            HideSearchIndicator();
        }
        
        /// <summary>
        /// Same refresh-then-check pattern as parking, with its own completion handler, so the two
        /// never unhook each other.
        /// </summary>
        private async void SearchGasStationAfterUpdateStatus()
        {
            var result = await MFMemberManagerModel.Shared().UpdateStatus();
            if (result == MFUpdateStatusResult.Updating)
            {
                MFMemberManagerModel.Shared().UpdateStatusCompleted -= UpdateStatusCompletedForGasStation;
                MFMemberManagerModel.Shared().UpdateStatusCompleted += UpdateStatusCompletedForGasStation;
                ShowUpdateStatusIndicator();
            }
            else
            {
                SearchGasStationIfAvailable();
            }
        }
        /// <summary>
        /// One-shot handler: it unhooks itself, hides the indicator and continues on the main
        /// thread.
        /// </summary>
        private void UpdateStatusCompletedForGasStation(object sender, MFUpdateStatusCompletedEventArgs args)
        {
            MFMemberManagerModel.Shared().UpdateStatusCompleted -= UpdateStatusCompletedForGasStation;
            HideUpdateStatusIndicator();
            Device.BeginInvokeOnMainThread(() =>
            {
                SearchGasStationIfAvailable();
            });
        }

        private async void SearchGasStationIfAvailable()
        {
            if (MFMemberManagerModel.Shared().CanUseGasStation)
            {
                SearchGasStation();
            }
            else
            {
                LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Info, "ガソリンスタンド価格検索機能利用不可");
                bool isAlertViewDisplay = await MainPage.DisplayAlert(string.Empty,
                    Strings.SearchGasStationMessageAccessDenied,
                    Strings.CommonPartsPushAccountInfo,
                    Strings.CommonPartsClose);
                if (isAlertViewDisplay)
                {
                    MoveToAccountInfoScreen();
                }
            }
        }

        /// <summary>
        /// Gas-station counterpart of SearchParking. It pushes the brand list and an all-brand
        /// result page, then plots every hit without filtering. The search is called with -1 as its
        /// argument.
        /// </summary>
        private async void SearchGasStation()
        {
            ShowSearchIndicator();

            if (searchNavigationPage == null)
            {
                searchNavigationPage = new NavigationPage(new MFSearchMainPage());
            }
            else
            {
                await searchNavigationPage.Navigation.PopToRootAsync();
            }
            MFSearchManagerModel.Instance.IsSearchAlongRoute = false;
            var searchMainPage = searchNavigationPage.CurrentPage as MFSearchMainPage;
            searchMainPage.ChangeTopScreen(MFSearchMainScreenType.AroundTop);

            MFSearchResultCode resultCode = await MFSearchGasStationModel.Instance.Search(-1);

            switch (resultCode)
            {
                case MFSearchResultCode.Success:
                    var searchResult = MFSearchGasStationModel.Instance.SearchResult;
                    if (searchResult != null && searchResult.Items.Count > 0)
                    {
                        await searchNavigationPage.Navigation.PushAsync(new MFSearchGasStationBrandListPage());

                        var brandList = new MFSearchGasStationResultPage();
                        //ガススタで全のブランドを検索する
                        brandList.SetBrandName(Strings.SearchPartsAllBrand);

                        await searchNavigationPage.Navigation.PushAsync(brandList);

                        //地図上に検索結果を出す
                        var data = new MFPlotSearchResultParameter();
                        data.SearchWord = Strings.SearchPartsAllBrand;
                        data.IsShowSearchResultList = true;
                        data.SearchResultSpotInfoList = new List<MFSpotInfoModel>();

                        for (int i = 0; i < searchResult.Items.Count; i++)
                        {
                            data.SearchResultSpotInfoList.Add(
                            new MFSpotInfoModel(
                            new MFSpotOnlineGasStationSearchResultModel(searchResult.Items[i])));
                        }

                        MessagingCenter.Send(
                            new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.PlotSearchResult, Parameter = data },
                            MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString());
    
                    }
                    else
                    {
                        if (MainPage is MFMasterDetailPage)
                        {
                            await MainPage.DisplayAlert("", Strings.SearchMessageResultNotFound, Strings.CommonPartsOK);
                        }
                    }
                    break;
                default:
                    DisplayAlert(resultCode);
                    break;
            }

            HideSearchIndicator();
        }

        /// <summary>
        /// Genre entry: resets the search navigation to its root, selects the around-search top and
        /// presents it modally.
        /// </summary>
        private async void MoveToGenreScreen()
        {

            if (searchNavigationPage == null)
            {
                searchNavigationPage = new NavigationPage(new MFSearchMainPage());
            }
            else
            {
                await searchNavigationPage.Navigation.PopToRootAsync();
            }
            MFSearchManagerModel.Instance.IsSearchAlongRoute = false;
            (searchNavigationPage.CurrentPage as MFSearchMainPage).ChangeTopScreen(MFSearchMainScreenType.AroundTop);
            await PushModalAsyncForSearchScreen();
        }

        /// <summary>
        /// Resets search to a neutral state. It clears the keyword through ChangeKeyWord, sets the
        /// source to Map with no requested screen, clears the along-route flag, pops the search
        /// stack if one exists, and then clears the map plots.
        /// </summary>
        private async void ClearSearchResult()
        {
            //検索ワードは空にして、検索条件の情報を初期化する
            MessagingCenter.Send(
                new MFSearchMessage() { Message = MFSearchMessage.MFMessage.ChangeKeyWord, Parameter = "" },
                MFSearchMessage.MFMessage.ChangeKeyWord.ToString());
            MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource = MFSearchManagerModel.MFTransitionSource.Map;
            MFSearchManagerModel.Instance.TransitionSourceInfo.DisplayRequestedScreenType = MFSearchManagerModel.MFDisplayRequestedScreenType.None;
            MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject = null;
            MFSearchManagerModel.Instance.IsSearchAlongRoute = false;
            if (searchNavigationPage != null)
            {
                await searchNavigationPage.Navigation.PopToRootAsync();
            }
            MessagingCenter.Send(
                new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.ClearSearchAndHistoryPlot },
                MFPropertyChangedMessage.MFMessage.ClearSearchAndHistoryPlot.ToString());
        }
        
        /// <summary>
        /// Looks up one spot by group code, chain code and record sequence. The callback receives
        /// the first item wrapped as spot info, or null when the result code is not Success or the
        /// result is empty.
        /// </summary>
        private async void SearchDetail(MFSearchDetailParameter parameter)
        {
            ShowSearchIndicator();

            MFSpotInfoModel spotInfo = null;

            MFSearchResultCode resultCode = await MFSearchDetailModel.Instance.Search(
                parameter.GroupCode, parameter.ChainCode, parameter.RecordSeq);

            if (resultCode == MFSearchResultCode.Success)
            {
                var searchResult = MFSearchDetailModel.Instance.SearchResult;
                if (searchResult != null && searchResult.Items.Count > 0)
                {
                    spotInfo = new MFSpotInfoModel(
                        new MFSpotOnlineSearchResultModel(
                            searchResult.Items[0]));
                }
            }
            parameter.Callback?.Invoke(spotInfo);
            // The indicator is hidden only after the callback returns.
            HideSearchIndicator();
        }

        /// <summary>
        /// Three conditions must all hold: the master-detail page is MainPage, no search screen is
        /// shown or opening, and history initialisation has finished.
        /// </summary>
        private bool CanShowSearchScreen()
        {
            if (MainPage is MFMasterDetailPage &&
                !IsDisplayingSearchScreen() &&
                MFHistoryModel.Instance.IsInitCompleted)
            {
                return true;
            }
            return false;
        }

        private void ShowSearchIndicator()
        {
            MessagingCenter.Send(
                        new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.OpenSearchIndicator },
                        MFPropertyChangedMessage.MFMessage.OpenSearchIndicator.ToString());
        }

        private void HideSearchIndicator()
        {
            MessagingCenter.Send(
                        new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.CloseSearchIndicator },
                        MFPropertyChangedMessage.MFMessage.CloseSearchIndicator.ToString());
        }

        private async Task PushModalAsyncForSearchScreen()
        {
            if (searchNavigationPage == null)
            {
                return;
            }
            MFMasterDetailPage masterDetailPage = MainPage as MFMasterDetailPage;
            if (masterDetailPage == null)
            {
                return;
            }
            VisibleMasterPage(false);
            // Presented without animation. The method returns silently when no search page was
            // built or MainPage is not the master-detail page.
            await masterDetailPage.Detail.Navigation.PushModalAsync(searchNavigationPage, false);
        }

        /// <summary>
        /// Success shows nothing. NetworkError gets a titled network message, and every other code
        /// gets a generic error. Nothing is shown unless the master-detail page is MainPage.
        /// </summary>
        private async void DisplayAlert(MFSearchResultCode resultCode)
        {
            if (MainPage is MFMasterDetailPage)
            {
                switch (resultCode)
                {
                    case MFSearchResultCode.Success:
                        break;
                    case MFSearchResultCode.NetworkError:
                        await MainPage.DisplayAlert(Strings.SearchTitleError, Strings.SearchMessageNetworkError, Strings.CommonPartsOK);
                        break;
                    default:
                        await MainPage.DisplayAlert("", Strings.SearchMessageError, Strings.CommonPartsOK);
                        break;
                }
            }
        }

        /// <summary>
        /// True while a transition is flagged, or when any modal on the detail navigation is a
        /// NavigationPage whose root is an MFSearchMainPage. Pages pushed without a modal are not
        /// checked.
        /// </summary>
        private bool IsDisplayingSearchScreen()
        {
            if (isMovingToSearchScreen)
            {
                return true;
            }
            if (MainPage is MFMasterDetailPage)
            {
                foreach (var page in (MainPage as MFMasterDetailPage).Detail.Navigation.ModalStack)
                {
                    if (page is NavigationPage)
                    {
                        NavigationPage navigationPage = page as NavigationPage;
                        if (navigationPage.Navigation.NavigationStack.Count > 0 &&
                            navigationPage.Navigation.NavigationStack[0] is MFSearchMainPage)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Chooses the downloader's save folder from the pending move state. DeleteFrom uses the
        /// move target folder type and DeleteTo uses the move source folder type; both then reset
        /// the move preferences. Any other state uses the downloader's default folder.
        /// </summary>
        private void SetupSaveDataFolderType()
        {
            var moveStatus = MFUserPreferenceModel.Instance.MoveStatus;
            if(moveStatus == MFMoveLocalDataStatus.DeleteFrom)
            {
                MFLibSdkDownloaderModel.SetupSaveDataFolderType(
                    MFDataManagerModelDefinition.ConverSaveFolderType(MFUserPreferenceModel.Instance.MoveToSaveFolderType));
                InitMoveDataPreference();
            }
            else if(moveStatus == MFMoveLocalDataStatus.DeleteTo)
            {
                MFLibSdkDownloaderModel.SetupSaveDataFolderType(
                    MFDataManagerModelDefinition.ConverSaveFolderType(MFUserPreferenceModel.Instance.MoveFromSaveFolderType));
                InitMoveDataPreference();
            }
            else
            {
                MFLibSdkDownloaderModel.SetupSaveDataFolderType();
            }
        }

        /// <summary>
        /// Resets the move state to Waiting with both folder types Unset. InitialProcessing also
        /// calls this when no downloaded data exists.
        /// </summary>
        private void InitMoveDataPreference()
        {
            MFUserPreferenceModel.Instance.MoveStatus = MFMoveLocalDataStatus.Waiting;
            MFUserPreferenceModel.Instance.MoveToSaveFolderType = MFMoveDataSaveFolderType.Unset;
            MFUserPreferenceModel.Instance.MoveFromSaveFolderType = MFMoveDataSaveFolderType.Unset;
        }

        /// <summary>
        /// Storage is checked before location, and the first failure decides the result. Denied
        /// returns false without a dialog. PersistentDenied shows a dialog whose OK button closes
        /// the app.
        /// </summary>
        private bool CheckPermissions()
        {
            CheckStoragePermissionResult storagePermissionResult = DependencyService.Get<MFIStoragePermissionControl>().CheckPermissionGranted();
            if (storagePermissionResult == CheckStoragePermissionResult.Denied)
            {
                return false;
            }
            else if (storagePermissionResult == CheckStoragePermissionResult.PersistentDenied)
            {
                ShowFinishAppDialog(Strings.InformFinishAppForStoragePermissionDenied);
                return false;
            }

            CheckLocationPermissionResult locationPermissionResult = DependencyService.Get<MFILocationPermissionControl>().CheckPermissionGranted();
            if (locationPermissionResult == CheckLocationPermissionResult.Denied)
            {
                return false;
            }
            else if (locationPermissionResult == CheckLocationPermissionResult.PersistentDenied)
            {
                ShowFinishAppDialog(Strings.InformFinishAppForLocationPermissionDenied);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs its setup only once per App instance: the platform network service is resolved and
        /// hooked the first time, and later calls return early.
        /// </summary>
        private void SetupNetworkUtil()
        {
            if (networkUtil != null)
            {
                return;
            }
            networkUtil = DependencyService.Get<MFINetworkUtil>();
            networkUtil.OnChangedNetwork += OnChangedNetwork;
        }

        /// <summary>
        /// Rebroadcasts each platform network change as an OnChangedNetwork message, carrying the
        /// original parameter unchanged.
        /// </summary>
        private void OnChangedNetwork(object sender, MFChangedNetworkParameter parameter)
        {
            MessagingCenter.Send(
                            new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.OnChangedNetwork, Parameter = parameter },
                            MFPropertyChangedMessage.MFMessage.OnChangedNetwork.ToString());
        }

        /// <summary>
        /// The dialog has a single OK button, and that button closes the app.
        /// </summary>
        private void ShowFinishAppDialog(string message)
        {
            MFDialogParameter dialogParameter = new MFDialogParameter();
            dialogParameter.Message = message;
            dialogParameter.PositiveButtonTitle = Strings.CommonPartsOK;
            dialogParameter.PositiveEvent = FinishApp;
            DependencyService.Get<MFISimpleAlertDialog>().Show(dialogParameter);
        }

        private void FinishApp()
        {
            DependencyService.Get<MFIMethods>().CloseApp();
        }

        /// <summary>
        /// Pushes account info onto the detail navigation when the master-detail page is MainPage;
        /// otherwise it does nothing.
        /// </summary>
        private async void MoveToAccountInfoScreen()
        {
            if (MainPage is MFMasterDetailPage)
            {
                MFMasterDetailPage masterDetailPage = MainPage as MFMasterDetailPage;
                await masterDetailPage.Detail.Navigation.PushAsync(new MFAccountInfoPage());
            }
        }

        /// <summary>
        /// Paired with HideUpdateStatusIndicator, which the parking and gas-station completion
        /// handlers call when the membership refresh finishes.
        /// </summary>
        private void ShowUpdateStatusIndicator()
        {
            MessagingCenter.Send(
                new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.OpenUpdateStatusIndicator },
                MFPropertyChangedMessage.MFMessage.OpenUpdateStatusIndicator.ToString());
        }

        private void HideUpdateStatusIndicator()
        {
            MessagingCenter.Send(
                        new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.CloseUpdateStatusIndicator },
                        MFPropertyChangedMessage.MFMessage.CloseUpdateStatusIndicator.ToString());
        }
    }
}
