/*
 * Imports bookmarks from another application through the platform service that DependencyService
 * supplies, and reports every outcome through FinishedBookmarkImportEvent instead of a return
 * value. A caller uses the shared Instance: it sets ApplicationName, subscribes to the event,
 * calls ExecuteBookmarkImport, and later calls Dispose. On Android the named application's data is
 * imported directly. On iOS the code first checks login and bookmark mode. It then checks that the
 * service can import and loads its data. Next it checks that saved plus incoming spots, routes and
 * folders stay within their limits. Finally it sends analytics and imports with the member's
 * access token.
 */
using System;
using System.Linq;
using MapFan.Base;
using LanvaRex.DependencyServices.Bookmark;
using MapFan.Models.Billing;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;
using LibBizBookmark;
using LibGoogleAnalytics;
using LanvaRex.Models.Bookmark;


namespace MapFan.Models.Bookmark
{
    /// <summary>
    /// 他アプリからブックマークインポートモデル
    /// </summary>
    public class MFBookmarkImportModel : MFDataModelBase
    {
        /// <summary>
        /// アプリケーション名
        /// </summary>
        public string ApplicationName { get; set; } = string.Empty;

        /// <summary>
        /// スポット数
        /// </summary>
        public int SpotCount
        {
            get
            {
                // The service's ApplicationName is overwritten on every read, so the count matches
                // this model's current name; reading a count also changes state that the Android
                // import and Dispose work with.
                var importBookmark = DependencyService.Get<MFIImportBookmark>();
                importBookmark.ApplicationName = this.ApplicationName;

                return importBookmark.GetSpotCount();
            }
        }

        /// <summary>
        /// ルート数
        /// </summary>
        public int RouteCount
        {
            get
            {
                // Same pattern as SpotCount: set the name on the service, then ask it for the
                // route count.
                var importBookmark = DependencyService.Get<MFIImportBookmark>();
                importBookmark.ApplicationName = this.ApplicationName;

                return importBookmark.GetRouteCount();
            }
        }

        /// <summary>
        /// フォルダ数
        /// </summary>
        public int FolderCount
        {
            get
            {
                // Same pattern again, for the folder count.
                var importBookmark = DependencyService.Get<MFIImportBookmark>();
                importBookmark.ApplicationName = this.ApplicationName;

                return importBookmark.GetFolderCount();
            }
        }

        /// <summary>
        /// インスタンス
        /// </summary>
        private static Lazy<MFBookmarkImportModel> instance = new Lazy<MFBookmarkImportModel>(() => { return new MFBookmarkImportModel(); });

        /// <summary>
        /// インスタンス（プロパティ）
        /// </summary>
        public static MFBookmarkImportModel Instance
        {
            get
            {
                // Lazy creates the single instance on first access, so every caller shares the
                // same ApplicationName and event subscribers.
                return instance.Value;
            }
        }

        /// <summary>
        /// ブックマークインポート終了イベントハンドラ
        /// </summary>
        public event FinishedBookmarkImportEventHandler FinishedBookmarkImportEvent;

        /// <summary>
        /// ブックマークインポート
        /// </summary>
        public void ExecuteBookmarkImport()
        {
            // Device.OS chooses the branch; a platform other than Android or iOS gets
            // ErrorUnknownDeviceOS and no import is attempted.
            if (Device.OS == TargetPlatform.Android)
            {
                ExecuteBookmarkImportAndroid();
            }
            else if (Device.OS == TargetPlatform.iOS)
            {
                // The iOS preconditions are checked in order: not logged in reports ErrorNotLogin
                // before the bookmark mode is looked at, and only when both checks pass does the
                // import start.
                if (!MFMemberManagerModel.Shared().IsLogin)
                {
                    FinishedBookmarkImportEvent?.Invoke(
                            this, new BookmarkImportEventArgs() { ResultCode = MFBookmarkImportResultCode.ErrorNotLogin });
                    return;
                }
                if (MFBookmarkManager.Instance.Mode == MFBookmarkCommon.BookmarkMode.Reference)
                {
                    FinishedBookmarkImportEvent?.Invoke(
                        this, new BookmarkImportEventArgs() { ResultCode = MFBookmarkImportResultCode.ErrorBookmarkReferenceMode });
                    return;
                }
                // The import method is async void, so this call returns before the import
                // completes; the result arrives only through the event.
                ExecuteBookmarkImportIos();
            }
            else
            {
                FinishedBookmarkImportEvent?.Invoke(
                    this, new BookmarkImportEventArgs() { ResultCode = MFBookmarkImportResultCode.ErrorUnknownDeviceOS });
            }
        }

        /// <summary>
        /// インポート処理終了
        /// </summary>
        public void Dispose()
        {
            // Only Android releases the service, by calling FinishImport and then clearing its
            // ApplicationName; on iOS this method does nothing.
            if (Device.OS == TargetPlatform.Android)
            {
                var importBookmark = DependencyService.Get<MFIImportBookmark>();
                importBookmark.FinishImport();
                importBookmark.ApplicationName = string.Empty;
            }
        }

        /// <summary>
        /// ブックマークインポート（Android）
        /// </summary>
        private async void ExecuteBookmarkImportAndroid()
        {
            // A null or empty name reports ErrorImport without touching the service.
            if (string.IsNullOrEmpty(ApplicationName))
            {
                FinishedBookmarkImportEvent?.Invoke(
                        this, new BookmarkImportEventArgs() { ResultCode = MFBookmarkImportResultCode.ErrorImport });
                return;
            }

            var importBookmark = DependencyService.Get<MFIImportBookmark>();
            importBookmark.ApplicationName = this.ApplicationName;
            // Android passes an empty string where the iOS path passes the member's access token;
            // a false result is reported as ErrorImport.
            var isImport = await importBookmark.Import(string.Empty);

            if (!isImport)
            {
                FinishedBookmarkImportEvent?.Invoke(
                    this, new BookmarkImportEventArgs() { ResultCode = MFBookmarkImportResultCode.ErrorImport });
                return;
            }

            FinishedBookmarkImportEvent?.Invoke(
                this, new BookmarkImportEventArgs() { ResultCode = MFBookmarkImportResultCode.Success });
        }

        /// <summary>
        /// ブックマークインポート（iOS）
        /// </summary>
        private async void ExecuteBookmarkImportIos()
        {
            var importBookmark = DependencyService.Get<MFIImportBookmark>();
            // When CanImport is false, ErrorCannotConnectICloud is reported and nothing is loaded.
            if (!importBookmark.CanImport())
            {
                FinishedBookmarkImportEvent?.Invoke(
                    this, new BookmarkImportEventArgs() { ResultCode = MFBookmarkImportResultCode.ErrorCannotConnectICloud });
                return;
            }

            // Loading comes before the limit checks, which read the incoming counts from this same
            // service; a failed load reports ErrorImport.
            var isLoadData = await importBookmark.LoadDataAsync();

            if (!isLoadData)
            {
                FinishedBookmarkImportEvent?.Invoke(
                    this, new BookmarkImportEventArgs() { ResultCode = MFBookmarkImportResultCode.ErrorImport });
                return;
            }

            // スポット登録限界数を超える場合はエラー
            var spotList = await MFBookmarkManager.Instance.GetSpotList();
            // Saved plus incoming spots must not exceed the limit, because the test is strictly
            // greater-than. For example, 90 saved and 15 incoming gives 105; with a limit of 100
            // this reports ErrorSpotCountOver with TotalCount 105, while exactly 100 would pass.
            var totalSpotCount = spotList.Count() + importBookmark.GetSpotCount();
            if (totalSpotCount > Convert.ToInt32(MFBookmarkCommon.MaxInsertCount.Spots))
            {
                FinishedBookmarkImportEvent?.Invoke(
                    this, new BookmarkImportEventArgs() { ResultCode = MFBookmarkImportResultCode.ErrorSpotCountOver, TotalCount = totalSpotCount });
                return;
            }

            // ルート登録限界数を超える場合はエラー
            var routeList = await MFBookmarkManager.Instance.GetRouteList();
            // Routes are checked only after the spot check passes; the first limit that fails ends
            // the method, so TotalCount holds the total for that category alone.
            var totalRouteCount = routeList.Count() + importBookmark.GetRouteCount();
            if (totalRouteCount > Convert.ToInt32(MFBookmarkCommon.MaxInsertCount.Routes))
            {
                FinishedBookmarkImportEvent?.Invoke(
                    this, new BookmarkImportEventArgs() { ResultCode = MFBookmarkImportResultCode.ErrorRouteCountOver, TotalCount = totalRouteCount });
                return;
            }

            // フォルダ登録限界数を超える場合はエラー
            var folderList = await MFBookmarkManager.Instance.GetFolderList();
            // Folders are checked last, with the same strictly-greater-than rule and the same
            // early return.
            var totalFolderCount = folderList.Count() + importBookmark.GetFolderCount();
            if (totalFolderCount > Convert.ToInt32(MFBookmarkCommon.MaxInsertCount.Folders))
            {
                FinishedBookmarkImportEvent?.Invoke(
                    this, new BookmarkImportEventArgs() { ResultCode = MFBookmarkImportResultCode.ErrorFolderCountOver, TotalCount = totalFolderCount });
                return;
            }

            // 共有ブックマーク数を送信
            BookmarkImportAnalystics(importBookmark.GetSpotCount(), importBookmark.GetRouteCount(), importBookmark.GetFolderCount());

            // By this point the analytics counts have already been sent, so they are recorded even
            // if this import then fails.
            var isImport = await importBookmark.Import(MFMemberManagerModel.Shared().AccessToken);

            if (!isImport)
            {
                FinishedBookmarkImportEvent?.Invoke(
                    this, new BookmarkImportEventArgs() { ResultCode = MFBookmarkImportResultCode.ErrorImport });
                return;
            }

            // Success is reported only after all checks pass and Import returns true.
            FinishedBookmarkImportEvent?.Invoke(
                this, new BookmarkImportEventArgs() { ResultCode = MFBookmarkImportResultCode.Success });
        }

        /// <summary>
        /// アナリティクスにブックマークインポート情報を送信
        /// </summary>
        /// <param name="importSpotCount">以降スポット数</param>
        /// <param name="importRouteCount">移行ルート</param>
        /// <param name="importFolderCount">移行フォルダ数</param>
        void BookmarkImportAnalystics(int importSpotCount, int importRouteCount, int importFolderCount)
        {
            // スポット数送信
            MFAnalytics.Instance.TrackingEvent(
                GoogleAnalytics.GACategoryBookmarkImport,
                GoogleAnalytics.GAActionBookmarkSpotCount,
                Utility.MFUtility.GetRangeStringFromBookmarkCount( importSpotCount ) );

            // ルート数送信
            MFAnalytics.Instance.TrackingEvent(
                GoogleAnalytics.GACategoryBookmarkImport,
                GoogleAnalytics.GAActionBookmarkRouteCount,
                Utility.MFUtility.GetRangeStringFromBookmarkCount( importRouteCount ) );

            // フォルダ数送信
            MFAnalytics.Instance.TrackingEvent(
                GoogleAnalytics.GACategoryBookmarkImport,
                GoogleAnalytics.GAActionBookmarkFolderCount,
                Utility.MFUtility.GetRangeStringFromBookmarkCount( importFolderCount ) );
        }
    }

    /// <summary>
    /// ブックマークインポート終了イベント引数
    /// </summary>
    public class BookmarkImportEventArgs : EventArgs
    {
        /// <summary>
        /// 結果コード
        /// </summary>
        public MFBookmarkImportResultCode ResultCode;

        /// <summary>
        /// 総数
        /// </summary>
        public int TotalCount;
    }
}
