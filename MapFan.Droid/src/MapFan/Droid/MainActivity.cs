/*
 * Hosts the Xamarin.Forms app as the launcher activity and turns Android lifecycle, permission and
 * activity-result callbacks into calls on shared code. OnCreate sets the Japanese culture,
 * compares stored permission flags with live grants and ends the process on a mismatch. It then
 * initializes Forms, stores any view-intent query as JSON in user preferences, registers the
 * network receiver and loads App. Permission results update the MFUserPreferenceModel singleton,
 * then either send a MessagingCenter message or show a dialog whose OK button kills the process. A
 * sticky foreground service keeps an ongoing notification up, and the activity stops it on resume
 * and destroy.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Media;
using Android.Runtime;
using Android.Content.PM;
using Android.Content.Res;
using Android.Support.V4.App;
using Android.Support.V4.Content;

using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;

using MapFan.DependencyServices;
using LanvaRex.DependencyServices.Network;
using MapFan.Models.Common;
using MapFan.Models.SpotInfo;
using MapFan.Models.UserPreference;
using MapFan.Droid.DependencyServices;
using MapFan.Droid.DependencyServices.Network;
using MapFan.Common;
using LanvaRex.Common;
using LanvaRex.Common.Message;
using LibInAppBilling;
using LibLog;
using LibJson;
using System.Globalization;
using System.Threading;
using LanvaRex.Models.ProbeSdk;
using MapFan;

namespace MapFan.Droid
{
    /// <summary>
    /// SingleTask keeps a single instance, so a later view intent reaches OnNewIntent instead of
    /// creating a new activity. The listed configuration changes are handled in place, so rotation
    /// does not recreate the activity or reload App.
    /// </summary>
    [Activity(Label = "MapFan"
    , Icon = "@drawable/icon"
    , Theme = "@style/Theme.Splash"
    , MainLauncher = true
    , ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation
    , LaunchMode = LaunchMode.SingleTask
    , Immersive = true)]

    //URLスキーム対応
    [IntentFilter(new[] { Android.Content.Intent.ActionView }, Categories = new [] { Android.Content.Intent.CategoryDefault, Android.Content.Intent.CategoryBrowsable },
    DataScheme = "mapfannavi",
    DataHost = "navi.mapfan.example")]

    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsApplicationActivity,
        Android.Support.V4.App.ActivityCompat.IOnRequestPermissionsResultCallback
    {

        //アプリケーションインスタンス
        private App appInstance;

        //ネットワークユーティリティ
        private MFNetworkUtil_Droid networkUtil;

        //コンタクト追加用スポット情報
        private MFSpotInfoModel addSpotInfo;

        /// <summary>
        /// OnActivityResult の RequestCode Enum定義
        /// </summary>
        public enum OnActivityRequestCode
        {
            // 位置情報設定変更
            LocationModeSetting = 100,
            // Google Plya Serrviceが見つからない場合のダイアログ対応
            GooglePlayServiceSetting = 200,
        }

        /// <summary>
        /// Permissionリクエストコード Enum定義
        /// </summary>
        public enum PermissionRequestCode
        {
            // ストレージアクセス
            Storage = 0,
            // 位置情報
            Location = 1,
            // コンタクト情報

            // アドレスブック参照許諾リクエストコード
            ReadContacts = 2,
            // アドレスブック書き込み許諾リクエストコード
            WriteContacts = 3,
        }

        // The requested resid is ignored and MF_Theme_Base_Main is always applied, so the splash
        // theme named in the Activity attribute is replaced by the main theme when the theme is
        // applied.
        protected override void OnApplyThemeResource(Android.Content.Res.Resources.Theme theme, int resid, bool first)
        {
            base.OnApplyThemeResource(theme, Resource.Style.MF_Theme_Base_Main, first);
        }

        // Order matters here: the permission check runs before base.OnCreate so a mismatch exits
        // before any UI exists. DependencyService lookups come after Forms.Init. The URL scheme
        // data is written to preferences before App is constructed and loaded.
        protected override void OnCreate(Bundle bundle)
        {
            // カルチャーを明示的に指定する
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
            // Setting both the current thread and the default for new threads makes formatting and
            // parsing use ja-JP on every thread, whatever the device locale.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("ja-JP");

            // True means a stored granted flag no longer matches the OS grant.
            // CheckPermissionsInconsistency has already cleared the flags, and FinishApp kills the
            // process before base.OnCreate runs.
            if (CheckPermissionsInconsistency())
            {
                FinishApp();
                return;
            }

            try
            {
                base.OnCreate(bundle);
            }
            // Base.OnCreate がIllegalArgumentException例外で落ちる問題で暫定対応
            catch
            {
                FinishApp();
                return;
            }

            Forms.SetTitleBarVisibility(AndroidTitleBarVisibility.Never);
            Forms.Init(this, bundle);

            //URLスキーム呼び出しの確認
            CheckURLScheme();

            // メインアクティビティで生存期間が長い、ネットワーク切断ハンドラを生成する
            if(this.networkUtil == null)
            {
                // The null check on the field registers this receiver for ConnectivityAction only
                // once per activity instance, even if the method body were reached again.
                this.networkUtil = DependencyService.Get<MFINetworkUtil>() as MFNetworkUtil_Droid;

                RegisterReceiver(
                      this.networkUtil
                    , new IntentFilter(Android.Net.ConnectivityManager.ConnectivityAction));
            }

            // Contentを読み上げるときに、vol.メディアを調整するように
            VolumeControlStream = Android.Media.Stream.Music;

            // App is built only after culture, permissions, URL scheme and network setup are done,
            // and the instance is kept in appInstance for the activity's lifetime.
            appInstance = new App();
            LoadApplication(appInstance);
        }

        // Because of SingleTask, a relaunch through the URL scheme arrives here. this.Intent must
        // be replaced first because CheckURLScheme reads this.Intent, not the argument.
        protected override void OnNewIntent(Android.Content.Intent intent)
        {
            base.OnNewIntent(intent);

            this.Intent = intent;

            //URLスキーム呼び出しの確認
            CheckURLScheme();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // MapView側にResumeを送る
            MFShowCommonViewMessage resumeMfShowCommonViewMessage =
                new MFShowCommonViewMessage()
                {
                    Message = MFShowCommonViewMessage.MFMessage.OnActiveResume
                };

            // The enum name is used as the message key, so subscribers must subscribe with
            // MFMessage.OnActiveResume.ToString() and the MFShowCommonViewMessage sender type to
            // receive it.
            MessagingCenter.Send(resumeMfShowCommonViewMessage, resumeMfShowCommonViewMessage.Message.ToString());

            // フォアグラウンドサービスの通知バー常駐を解除する
            MFIMethods_Droid MFMethods = DependencyService.Get<MFIMethods>() as MFIMethods_Droid;
            // Coming back to the foreground removes the service's ongoing notification. The
            // service is not started anywhere in this class.
            MFMethods.StopForegroundService();
        }

        protected override void OnPause()
        {
            base.OnPause();

            // MapView側にPauseを送る
            MFShowCommonViewMessage pauseMfShowCommonViewMessage =
                new MFShowCommonViewMessage()
                {
                    Message = MFShowCommonViewMessage.MFMessage.OnPause
                };

            // Sent after base.OnPause with the OnPause enum name as the key, mirroring the resume
            // message.
            MessagingCenter.Send(pauseMfShowCommonViewMessage, pauseMfShowCommonViewMessage.Message.ToString());
        }

        protected override void OnDestroy()
        {
            MFIMethods_Droid MFMethods = DependencyService.Get<MFIMethods>() as MFIMethods_Droid;
            // The service is stopped before base.OnDestroy. FinishApp then kills the process, so
            // destroying this activity always ends the app process.
            MFMethods.StopForegroundService();

            base.OnDestroy();

            FinishApp();
        }

        // Code 100 is the location settings screen, and 200 is consumed with no action. Every
        // other code goes to the store manager, which receives the result of in-app billing
        // activities started from here.
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {

            base.OnActivityResult(requestCode, resultCode, data);

            if( requestCode == (int)( OnActivityRequestCode.LocationModeSetting ) ) {
                // Only cancellation is handled. Any other result from the location settings screen
                // is ignored.
                if( resultCode == Result.Canceled ) {
                    // 位置情報設定がスキップされた場合

                    // 警告ダイアログ表示
                    MFSimpleAlertDialog_Droid dialog = new MFSimpleAlertDialog_Droid();

                    MFDialogParameter param = new MFDialogParameter();
                    param.Title                 = "";
                    param.Message               = GetString(Resource.String.location_is_not_set);
                    param.PositiveButtonTitle   = GetString(Resource.String.ok);
                    // The OK handler only dismisses the dialog; nothing else is triggered.
                    param.PositiveEvent = delegate(){
                        dialog.Dismiss();
                    };

                    dialog.Show(param);
                }
            }
            else if(requestCode != (int)( OnActivityRequestCode.GooglePlayServiceSetting))
            {
                // InAppBillingManagerにActity終端の通知を送る
                if (MFStoreManager.Instance != null)
                {
                    MFStoreManager.Instance.HandleActivityResult(requestCode, resultCode, data);
                }
            }
        }

        //Permission許諾ユーザー応答定義メソッド
        void Android.Support.V4.App.ActivityCompat.IOnRequestPermissionsResultCallback.OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            // 中断されたリクエスト(空の結果)はキャンセル。応答を待つ側には拒否として答える
            // (WriteContactsは待つ側がないので何もしない)
            if (grantResults.Length == 0)
            {
                if (requestCode == (int)(PermissionRequestCode.ReadContacts))
                {
                    MessagingCenter.Send(new MFSearchMessage { Message = MFSearchMessage.MFMessage.DeniedReadContacts },
                        MFSearchMessage.MFMessage.DeniedReadContacts.ToString());
                }
                else if ((requestCode == (int)(PermissionRequestCode.Storage)) ||
                         (requestCode == (int)(PermissionRequestCode.Location)))
                {
                    ShowFinishAppDialog();
                }
                return;
            }

            // Contacts request codes are handled in this branch. Storage and location results go
            // to the else branch, and any other code with results is ignored.
            if ((requestCode == (int)(PermissionRequestCode.ReadContacts)) ||
                (requestCode == (int)(PermissionRequestCode.WriteContacts)))
            {

                // Only the first grant result is read, so each request is assumed to ask for
                // exactly one permission. An empty array (interrupted request) is answered above.
                if (grantResults[0] == Android.Content.PM.Permission.Granted)
                {//PermissionカコンタクトptionがGranted（許可された）場合
                    // A ReadContacts grant records the flag and opens the contact view without
                    // checking the permission again. A WriteContacts grant adds the spot that
                    // SetAddContentInfo stored earlier.
                    if (requestCode == (int)(PermissionRequestCode.ReadContacts))
                    {

                        //文脈ビュー呼び出し状態の更新
                        MFUserPreferenceModel.Instance.ContactsPermissionGrantedStatus = true;
                        DependencyService.Get<MFISearchContact>().ShowContactNoPermissionCheck();
                    }
                    else
                    {
                        // addSpotInfo is whatever SetAddContentInfo last set, and null if it was
                        // never called.
                        DependencyService.Get<MFIAddContact>().AddSpotToContactsNoPermissionCheck(addSpotInfo);
                    }
                }
                else if (grantResults[0] == Android.Content.PM.Permission.Denied)
                {//PermissionカコンタクトptionがDenied（拒否された）場合
                    // True means the user denied once and may still be asked again, so the
                    // first-time message is shown. False after a denial means the system will not
                    // show the prompt again, so the later-time message is shown.
                    if (ActivityCompat.ShouldShowRequestPermissionRationale(
                        Forms.Context as MainActivity,
                        Android.Manifest.Permission.ReadContacts))
                    {
                        // 再度許諾を求める場合：拒否・２回目のアクセス
                        MFToast_Droid toast = new MFToast_Droid();
                        toast.Show(this.GetString(Resource.String.search_contact_approval_ng_first_graphic), (int)MFToast_Droid.LengthType.LENGTH_SHORT);
                    }
                    else
                    {
                        // 再度許諾を求めない場合：拒否・2回目以降のアクセス
                        MFToast_Droid toast = new MFToast_Droid();
                        toast.Show(this.GetString(Resource.String.search_contact_approval_ng_after_the_2nd_time), (int)MFToast_Droid.LengthType.LENGTH_SHORT);
                    }

                    // Only ReadContacts has a listener waiting on the outcome. A WriteContacts
                    // denial ends with the toast alone.
                    if (requestCode == (int)(PermissionRequestCode.ReadContacts))
                    {
                        // 拒否された場合は、文脈ビューを起動しないようにするため、Refresh
                        MessagingCenter.Send(new MFSearchMessage { Message = MFSearchMessage.MFMessage.DeniedReadContacts },
                            MFSearchMessage.MFMessage.DeniedReadContacts.ToString());
                    }
                }
            }
            else
            {
                if (requestCode == (int)(PermissionRequestCode.Storage))
                {//リクエストコードがストレージアクセスリクエストの場合

                    if (grantResults[0] == Android.Content.PM.Permission.Granted)
                    {//PermissionオプションがG　ranted（許可された）場合
                        //Permission許諾状態の更新
                        MFUserPreferenceModel.Instance.StoragePermissionGrantedStatus = true;

                        // The main page is set up only once both storage and location are granted.
                        // If location is still pending, its own result sends MasterDetailPage.
                        if (DependencyService.Get<MFILocationPermissionControl>().CheckPermissionGranted() ==
                            CheckLocationPermissionResult.Granted)
                        {
                            //すべてのPermission許諾が下りている場合
                            MessagingCenter.Send(new MFSetupMainPageMessage { Message = MFSetupMainPageMessage.MFMessage.MasterDetailPage },
                                MFSetupMainPageMessage.MFMessage.MasterDetailPage.ToString());
                        }
                    }
                    else if (grantResults[0] == Android.Content.PM.Permission.Denied)
                    {//PermissionオプションがDenied（拒否された）場合
                        // A storage denial shows the exit dialog, whose only button calls
                        // FinishApp.
                        ShowFinishAppDialog();
                    }

                    // 表示済みにする
                    MFUserPreferenceModel.Instance.StoragePermissionDialogDisplayStatus = true;
                }
                else if (requestCode == (int)(PermissionRequestCode.Location))
                {//リクエストコードがLocationの場合
                    if (grantResults[0] == Android.Content.PM.Permission.Granted)
                    {// PermissionオプションがGranted（許可された）場合
                        // A location grant sends the main-page setup message directly.
                        MFUserPreferenceModel.Instance.LocationPermissionGrantedStatus = true;
                        MessagingCenter.Send(
                            new MFSetupMainPageMessage { Message = MFSetupMainPageMessage.MFMessage.MasterDetailPage },
                                MFSetupMainPageMessage.MFMessage.MasterDetailPage.ToString());
                    }
                    else if (grantResults[0] == Android.Content.PM.Permission.Denied)
                    {// PermissionオプションがDenied（拒否された）場合
                        ShowFinishAppDialog();
                    }

                    // 表示済みにする
                    MFUserPreferenceModel.Instance.LocationPermissionDialogDisplayStatus = true;
                }
            }
        }

        // Stores the spot that a later WriteContacts grant passes to
        // AddSpotToContactsNoPermissionCheck. Call it before requesting the permission, because
        // the result callback reads this field.
        public void SetAddContentInfo(MFSpotInfoModel spotInfo)
        {
            addSpotInfo = spotInfo;
        }

        /// <summary>
        /// 【端末依存を確認】
        /// ・Permission確認ダイアログが抑止され、アクセスが不許可＞起動時の端末情報有無判定
        /// </summary>
        /// <returns>true:不整合あり、false:不整合なし</returns>
        private bool CheckPermissionsInconsistency()
        {
            // For storage, location and contacts in turn, a stored true flag without a live grant
            // marks an inconsistency. A stored false flag with a live grant just sets the flag.
            // Example: the storage flag is true but the user revoked storage in system settings,
            // so result becomes true.
            bool result = false;

            // Runtime permissions exist from Android 6.0 (API 23). On earlier versions nothing is
            // compared and false is returned.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                if (MFUserPreferenceModel.Instance.StoragePermissionGrantedStatus &&
                    PermissionChecker.CheckSelfPermission(this, Android.Manifest.Permission.WriteExternalStorage) != PermissionChecker.PermissionGranted)
                {
                    result = true;
                }
                else if (!MFUserPreferenceModel.Instance.StoragePermissionGrantedStatus &&
                    PermissionChecker.CheckSelfPermission(this, Android.Manifest.Permission.WriteExternalStorage) == PermissionChecker.PermissionGranted)
                {
                    MFUserPreferenceModel.Instance.StoragePermissionGrantedStatus = true;
                }

                if (MFUserPreferenceModel.Instance.LocationPermissionGrantedStatus &&
                    PermissionChecker.CheckSelfPermission(this, Android.Manifest.Permission.AccessFineLocation) != PermissionChecker.PermissionGranted)
                {
                    result = true;
                }
                else if (!MFUserPreferenceModel.Instance.LocationPermissionGrantedStatus &&
                    PermissionChecker.CheckSelfPermission(this, Android.Manifest.Permission.AccessFineLocation) == PermissionChecker.PermissionGranted)
                {
                    MFUserPreferenceModel.Instance.LocationPermissionGrantedStatus = true;
                }

                if (MFUserPreferenceModel.Instance.ContactsPermissionGrantedStatus &&
                    PermissionChecker.CheckSelfPermission(this, Android.Manifest.Permission.ReadContacts) != PermissionChecker.PermissionGranted)
                {
                    result = true;
                }
                else if (!MFUserPreferenceModel.Instance.ContactsPermissionGrantedStatus &&
                    PermissionChecker.CheckSelfPermission(this, Android.Manifest.Permission.ReadContacts) == PermissionChecker.PermissionGranted)
                {
                    MFUserPreferenceModel.Instance.ContactsPermissionGrantedStatus = true;
                }
            }

            // A mismatch in any one permission clears all three flags, not just the one that
            // differed.
            if (result)
            {
                MFUserPreferenceModel.Instance.StoragePermissionGrantedStatus = false;
                MFUserPreferenceModel.Instance.LocationPermissionGrantedStatus = false;
                MFUserPreferenceModel.Instance.ContactsPermissionGrantedStatus = false;
            }

            return result;
        }

        /// <summary>
        /// 終了ダイアログ
        /// </summary>
        private void ShowFinishAppDialog()
        {
            // 警告ダイアログ表示
            MFDialogParameter param = new MFDialogParameter
            {
                Message = Forms.Context.GetString(Resource.String.app_finish_insted),
                PositiveButtonTitle = Forms.Context.GetString(Resource.String.ok),
                PositiveEvent = FinishApp
            };

            MFSimpleAlertDialog_Droid dialog = new MFSimpleAlertDialog_Droid();
            dialog.Show(param);
        }

        /// <summary>
        /// アプリを終了します。
        /// </summary>
        private void FinishApp()
        {
            try
            {
                // The probe SDK is notified only if the user agreed to the probe terms, the probe
                // service is enabled, and location is granted. The location check does not prompt
                // the user.
                if (MFUserPreferenceModel.Instance.ProbeServiceTermsAgreeStatus &&
                    MFUserPreferenceModel.Instance.ProbeService &&
                    DependencyService.Get<MFILocationPermissionControl>().CheckPermissionGrantedWithoutRequest())
                {
                    MFProbeSdkModel.Instance.StartProbeServiceIfNeededModeChange(false); // モードチェンジ指示（高精度->低精度）
                }
            }
            catch
            {
                // MFProbeSDKModelへの通知が失敗しても、アプリを終了させるようにエラーを潰す
            }

            // Finish closes the activity, then KillProcess ends the whole process at once. No
            // later lifecycle callbacks or pending work in this process run after it.
            this.Finish();
            global::Android.OS.Process.KillProcess(global::Android.OS.Process.MyPid());
        }

        //URLスキーム呼び出しの確認
        private void CheckURLScheme()
        {
            //Intent.ActionViewの場合処理を行う
            if (Android.Content.Intent.ActionView.Equals(this.Intent.Action))
            {
                //ブラウザのアップデート等でIntent.Dataにnullが渡される場合があるので対策する
                Android.Net.Uri urlSchemeData = this.Intent.Data;

                //URLスキームパラメータのチェック
                if ((null != urlSchemeData))
                {
                    // Only the query part of the URI is parsed; scheme, host and path are not
                    // read. A null or whitespace query still overwrites any earlier stored value.
                    string urlScheme = ParseURLScheme(urlSchemeData.Query);
                    MFUserPreferenceModel.Instance.URLSchemeData = urlScheme;
                }
            }
        }

        //URLスキームのパース処理
        private string ParseURLScheme(string scheme)
        {
            //URLスキームパラメータチェック
            if (string.IsNullOrWhiteSpace(scheme))
            {
                // An absent query returns here, before the publisher info is touched.
                return "";
            }

            //Httpスキームパラメーターをモデルに詰め替え後、Jsonに変換
            MFUrlSchemeParameterModel urlSchemeParameter = MFUrlSchemeParameterModel.CreateUrlSchemeParameterModel(scheme);

            //発行元情報に登録
            MFUrlSchemePublisherInfoModel.Instance.PackageName = urlSchemeParameter.ApplicationId;
            // The publisher info singleton is overwritten on each parsed launch. The same
            // parameter model is then serialized to JSON for preferences.
            MFUrlSchemePublisherInfoModel.Instance.ApplicationName = urlSchemeParameter.ApplicationName;

            return MFJsonManager.ConvertObjectToJson(urlSchemeParameter);
        }
    }

    /// <summary>
    /// Foreground service whose only job is to show an ongoing notification while it runs.
    /// isStarted prevents a second StartForeground on repeated start commands, and Sticky asks the
    /// system to recreate the service after it is killed.
    /// </summary>
    [Service]
    public class MFForegroundService : Service
    {
        /// <summary>
        /// The same id is used by StartForeground and by Cancel in OnDestroy. Android requires a
        /// non-zero id for StartForeground.
        /// </summary>
        const int ServiceRunningNotificationId = 10000;
        private bool isStarted;

        /// <summary>
        ///  サービス開始通知（startForegroundService()）
        /// </summary>
        /// <param name="intent"></param>
        /// <param name="flags"></param>
        /// <param name="startId"></param>
        /// <returns></returns>
        public override StartCommandResult OnStartCommand(Android.Content.Intent intent, StartCommandFlags flags, int startId)
        {
            if (isStarted)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Info, "The service is already running.");
            }
            else
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Info, "The service is starting.");
                RegisterForegroundService();
                isStarted = true;
            }

            return StartCommandResult.Sticky;
        }

        public override IBinder OnBind(Android.Content.Intent intent)
        {
            // Bindingは使用しないためnullを返す
            return null;
        }


        public override void OnDestroy()
        {
            NotificationManager notificationManager = (NotificationManager)this.GetSystemService(Context.NotificationService);
            // Cancelling by the same id removes the notification posted by StartForeground.
            notificationManager.Cancel(ServiceRunningNotificationId);

            isStarted = false;
            base.OnDestroy();
        }

        /// <summary>
        /// フォアグラウンドサービスを通知バーに常駐させます。
        /// </summary>
        private void RegisterForegroundService()
        {
            // Tapping the notification opens MainActivity. Because it is SingleTask, a running
            // instance receives the intent in OnNewIntent, and the intent carries no ActionView,
            // so CheckURLScheme leaves the URL data unchanged.
            Notification notification = new Notification.Builder(this)
                .SetContentText(GetString(Resource.String.fg_service_content)) // 通知テキスト
                .SetContentTitle(GetString(Resource.String.fg_service_title)) // 通知タイトル
                .SetSmallIcon(Resource.Drawable.icon) // 通知アイコン
                .SetContentIntent(PendingIntent.GetActivity(this, 0, new Intent(this, typeof(MainActivity)), 0))  // 通知操作時の実行処理
                .SetOngoing(true) // 通知ドロワー上で削除不可
                .SetPriority((int)NotificationPriority.Low) // 通知バー上での優先順位
                .Build();

            StartForeground(ServiceRunningNotificationId, notification);
        }
    }
}
