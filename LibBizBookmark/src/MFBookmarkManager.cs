/*
 * Keeps a local SQLite copy of a user's bookmarks in step with a web API, and sends add, edit and
 * delete calls to that API. The bookmarks are spots, folders, routes with their route points, and
 * home/work entries. Callers reach one shared instance through Instance, and Init must succeed
 * first: it opens the database, creates the five tables and stores the base Url that every request
 * path is built from. DownloadList fetches a server summary and compares its counts and newest
 * update times with the local tables; when anything differs, it replaces each local table with the
 * server's lists. The Mode set during that comparison gates the write methods: each one returns
 * ReferenceMode unless Mode is Normal, and it changes a local row only after the server answers
 * with the expected status code. Read methods query only the local database and return null when
 * the query throws.
 */
#region
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using LibBizMapFanPublicApi;
using LibJson;
using LibSQLite;
using SQLite;
#endregion

namespace LibBizBookmark
{
    /// <summary>
    ///     サーバへのブックマーク・お気に入り操作アクセスをラッピングした機能クラス
    /// </summary>
    public class MFBookmarkManager
    {
        #region class private member

        /// <summary>
        /// Lazy&lt;T&gt; built from a factory uses its default thread-safe mode, so the instance is
        /// created once even when several threads read Instance at the same moment. The private
        /// constructor leaves Instance as the only way to obtain one.
        /// </summary>
        private static Lazy<MFBookmarkManager> instance = new Lazy<MFBookmarkManager>(() => new MFBookmarkManager());

        /// <summary>
        /// One API client shared by every request this class sends. Each call passes the full URL
        /// and the access token explicitly, so the client holds no per-user state here.
        /// </summary>
        private readonly MFPublicApiManager apiManager = new MFPublicApiManager();

        /// <summary>
        /// Null until Init succeeds. While it is null, the count checks return false and the read
        /// methods return null, because the dereference throws inside their try. EraseAllDbData
        /// would instead fail with an exception.
        /// </summary>
        private MFSQLiteManager sqliteManager;

        /// <summary>
        /// Set while a download is running, so an overlapping DownloadList call waits instead of
        /// starting a second comparison. DownloadList's finally block clears it.
        /// </summary>
        private Task<MFBookmarkResult> downloadTask;
        /// <summary>
        /// Result of the most recent download. It is written before the running task completes, so
        /// callers that waited on downloadTask can return it.
        /// </summary>
        private MFBookmarkResult lastDownloadResult;
        /// <summary>
        /// Lets Init do its work once. It is set only after the tables exist and Url is stored, so
        /// a failed Init can be called again.
        /// </summary>
        private bool isInitialized;

        #endregion

        #region class public member

        /// <summary>
        ///     サーバURL(2014/10/14以降のWEB-api)
        /// </summary>
        public string Url { get; set; } = "";

        /// <summary>
        ///     シングルトンインスタンスを取得します
        /// </summary>
        public static MFBookmarkManager Instance
        {
            // The first read runs the private constructor; later reads return the same object.
            get { return instance.Value; }
        }

        /// <summary>
        /// Left empty; the database, tables and Url are all set up by Init instead.
        /// </summary>
        private MFBookmarkManager()
        {
        }

        /// <summary>
        ///     状態を取得する。
        /// </summary>
        public MFBookmarkCommon.BookmarkMode Mode { get; set; }

        /// <summary>
        ///     ブックマークの実行に必要な情報を取得します。
        /// </summary>
        /// <param name="url">WEB-apiのURL</param>
        /// <returns>初期化結果</returns>
        public async Task<bool> Init(string url)
        {
            // Repeat calls return true without using the url argument, so a second Init with a
            // different URL keeps the first one.
            if (isInitialized == true)
            {
                return true;
            }

            try
            {
                // Opens the bookmark database under a fixed name. On a retry after a failed Init,
                // this replaces any manager created by the earlier attempt.
                sqliteManager = new MFSQLiteManager("lanvarex_bookmark");

                if (sqliteManager == null)
                {
                    return false;
                }

                // Url is assigned only after every table was created. On failure Url keeps its
                // earlier value and isInitialized stays false.
                if (await CreateTables() == false)
                {
                    return false;
                }

                Url = url;

                // From here on, further Init calls return at the top without reopening the
                // database.
                isInitialized = true;

                return true;
            }
            catch
            {
                // Any exception while opening the database or creating tables is reported as false
                // rather than thrown to the caller.
                return false;
            }
        }

        /// <summary>
        /// 地点の保存可能数確認
        /// </summary>
        /// <returns>保存可能（true）または不可（false）</returns>
        public async Task<bool> CanInsertSpot()
        {
            try
            {
                if (sqliteManager != null)
                {
                    // Counts rows in the local spot table only. With 1999 stored spots a new one
                    // is allowed; with 2000 it is not.
                    var count = await sqliteManager.GetTable<MFBookmarkSpotItem>().CountAsync();
                    return (count < 2000) ? true : false;
                }

                // Before Init there is no database to count, so the answer is false rather than an
                // error.
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// ルートの保存可能数確認
        /// </summary>
        /// <returns>保存可能（true）または不可（false）</returns>
        public async Task<bool> CanInsertRoute()
        {
            try
            {
                if (sqliteManager != null)
                {
                    // Same pattern as CanInsertSpot with a route limit of 1000: 999 stored routes
                    // gives true, 1000 gives false.
                    var count = await sqliteManager.GetTable<MFBookmarkRouteItem>().CountAsync();
                    return (count < 1000) ? true : false;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// フォルダの保存可能数確認
        /// </summary>
        /// <returns>保存可能（true）または不可（false）</returns>
        public async Task<bool> CanInsertFolder()
        {
            try
            {
                if (sqliteManager != null)
                {
                    // Folder limit is 200: 199 stored folders gives true, 200 gives false.
                    var count = await sqliteManager.GetTable<MFBookmarkFolderItem>().CountAsync();
                    return (count < 200) ? true : false;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Starts all five table creations before awaiting any of them, then waits for all. The
        /// result is true only if each task returned true. An exception from any task propagates to
        /// Init's catch and becomes false there.
        /// </summary>
        private async Task<bool> CreateTables()
        {
            Task<bool> spot = sqliteManager.CreateTable<MFBookmarkSpotItem>();
            Task<bool> folder = sqliteManager.CreateTable<MFBookmarkFolderItem>();
            Task<bool> route = sqliteManager.CreateTable<MFBookmarkRouteItem>();
            Task<bool> point = sqliteManager.CreateTable<MFBookmarkRoutePoint>();
            Task<bool> homeandworks = sqliteManager.CreateTable<MFBookmarkHomeOrWork>();
            bool[] targets = await Task.WhenAll(spot, folder, route, point, homeandworks);
            return !targets.Contains(false);
        }

        /// <summary>
        /// Joins the base Url and a path segment with one slash. With Url "base" and "spots" the
        /// result is "base/spots"; before Init, Url is empty and the result is "/spots".
        /// </summary>
        private string CreateUrl(string function)
        {
            return Url + "/" + function;
        }

        /// <summary>
        /// Maps the runtime type name of the generic item to its collection path. Types not listed,
        /// such as MFBookmarkHomeOrWork and MFBookmarkRoutePoint, get an empty string. Insert
        /// answers that by building the URL from the item's Id, and Delete answers it with
        /// FatalError.
        /// </summary>
        private string CreateUrl(Type type)
        {
            switch (type.Name)
            {
                case "MFBookmarkSpotItem":
                    return CreateUrl("spots");
                case "MFBookmarkFolderItem":
                    return CreateUrl("folders");
                case "MFBookmarkRouteItem":
                    return CreateUrl("routes");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Decides whether the local tables must be reloaded. IsSuccess true means a reload is
        /// needed, and IsSuccess false with Code None means the local copy matches the server. Any
        /// other result reports a failed summary request or an exception, and DownloadList relies
        /// on exactly this split. The method also sets Mode: Normal once the summary arrives,
        /// Reference otherwise.
        /// </summary>
        private async Task<MFBookmarkResult> IsRequiredSynchronization(string accessToken)
        {
            try
            {
                MFPublicApiResponse summaryResponse =
                    await apiManager.RequestByGet(CreateUrl("summary"), accessToken, null, null);

                // Mode becomes Normal as soon as the summary arrives and before any table is
                // compared, so writes are allowed even when a reload follows.
                if (summaryResponse.Success == true)
                {
                    // ローカルDBモード
                    Mode = MFBookmarkCommon.BookmarkMode.Normal;

                    // The summary carries a count and a UTC update-time string for each of spots,
                    // folders, routes, home and work. The checks below compare these against the
                    // local tables.
                    var summary = (MFBookmarkSummary) MFJsonManager.ConvertJsonToObject<MFBookmarkSummary>(summaryResponse.Data);

                    // 地点のチェック
                    var spotCount = await this.sqliteManager.GetTable<MFBookmarkSpotItem>().CountAsync();
                    // The checks run in a fixed order (spots, folders, routes, home, work) and
                    // return at the first difference. For example, if the server reports 5 spots
                    // and the local table holds 4, the method returns at once without looking at
                    // folders.
                    if (summary.Spot.Count != spotCount)
                    {
                        // 地点の数が違う　→ 規制値で抜ける
                        return new MFBookmarkResult {IsSuccess = true};
                    }
                    else
                    {
                        // DB内で最新の地点更新日時を取得
                        var local = await this.sqliteManager.GetTable<MFBookmarkSpotItem>()
                            .OrderByDescending(m => m.UpdatedAtDateTime).FirstOrDefaultAsync();
                        // With equal counts, the newest local row's UpdatedAtDateTime must exactly
                        // equal the server time converted from UTC to local time; any difference
                        // triggers a reload. When both sides hold zero rows, local is null and the
                        // time check is skipped.
                        if (local != null)
                        {
                            if (MFBookmarkCommon.ConvertToLocalDateTimeFromUtcString(summary.Spot.UpdatedAt) !=
                                local.UpdatedAtDateTime)
                            {
                                // 最終更新日時が違う　→ 規制値で抜ける
                                return new MFBookmarkResult {IsSuccess = true};
                            }
                        }
                    }

                    // フォルダのチェック
                    var folderCount = await this.sqliteManager.GetTable<MFBookmarkFolderItem>().CountAsync();
                    // Same count-then-newest-time comparison as for spots, applied to the folder
                    // table.
                    if (summary.Folder.Count != folderCount)
                    {
                        // フォルダの数が違う　→ 規制値で抜ける
                        return new MFBookmarkResult {IsSuccess = true};
                    }
                    else
                    {
                        // DB内で最新のフォルダ更新日時を取得
                        var local = await this.sqliteManager.GetTable<MFBookmarkFolderItem>()
                            .OrderByDescending(m => m.UpdatedAtDateTime).FirstOrDefaultAsync();
                        if (local != null)
                        {
                            if (MFBookmarkCommon.ConvertToLocalDateTimeFromUtcString(summary.Folder.UpdatedAt) !=
                                local.UpdatedAtDateTime)
                            {
                                // 最終更新日時が違う　→ 規制値で抜ける
                                return new MFBookmarkResult {IsSuccess = true};
                            }
                        }
                    }

                    // ルートのチェック
                    var routeCount = await this.sqliteManager.GetTable<MFBookmarkRouteItem>().CountAsync();
                    // Same comparison again for routes. Route points are not counted or compared
                    // on their own.
                    if (summary.Route.Count != routeCount)
                    {
                        // ルートの数が違う　→ 規制値で抜ける
                        return new MFBookmarkResult {IsSuccess = true};
                    }
                    else
                    {
                        // DB内で最新のルート更新日時を取得
                        var local = await this.sqliteManager.GetTable<MFBookmarkRouteItem>()
                            .OrderByDescending(m => m.UpdatedAtDateTime).FirstOrDefaultAsync();
                        if (local != null)
                        {
                            if (MFBookmarkCommon.ConvertToLocalDateTimeFromUtcString(summary.Route.UpdatedAt) !=
                                local.UpdatedAtDateTime)
                            {
                                // 最終更新日時が違う　→ 規制値で抜ける
                                return new MFBookmarkResult {IsSuccess = true};
                            }
                        }
                    }

                    // 自宅のチェック
                    var homeItem = await GetHome();
                    // Home is a single row, so it is compared by update time when present locally
                    // and by the server count when absent. A server count above zero with no local
                    // row forces a reload, while zero on both sides passes. GetHome returning null
                    // after a database error counts the same as no local row.
                    if (homeItem != null)
                    {
                        if (MFBookmarkCommon.ConvertToLocalDateTimeFromUtcString(summary.Home.UpdatedAt) !=
                            homeItem.UpdatedAtDateTime)
                        {
                            // 最終更新日時が違う　→ 規制値で抜ける
                            return new MFBookmarkResult {IsSuccess = true};
                        }
                    }
                    else
                    {
                        // サーバにあるのにローカルに無い
                        if (summary.Home.Count > 0)
                        {
                            // 最終更新日時が違う　→ 規制値で抜ける
                            // 初回起動時と同じ扱い
                            return new MFBookmarkResult {IsSuccess = true};
                        }
                    }

                    // 勤務先のチェック
                    var workItem = await GetWork();
                    // Same rule as for home, applied to the work entry.
                    if (workItem != null)
                    {
                        if (MFBookmarkCommon.ConvertToLocalDateTimeFromUtcString(summary.Work.UpdatedAt) !=
                            workItem.UpdatedAtDateTime)
                        {
                            // 最終更新日時が違う　→ 規制値で抜ける
                            return new MFBookmarkResult {IsSuccess = true};
                        }
                    }
                    else
                    {
                        // サーバにあるのにローカルに無い
                        if (summary.Work.Count > 0)
                        {
                            // 最終更新日時が違う　→ 規制値で抜ける
                            // 初回起動時と同じ扱い
                            return new MFBookmarkResult {IsSuccess = true};
                        }
                    }

                    // DB内と最終更新日時は同じ
                    return new MFBookmarkResult {IsSuccess = false, Code = MFBookmarkCommon.ErrorCode.None, ErrorReason = null};
                }
                else
                {
                    // 参照モード
                    Mode = MFBookmarkCommon.BookmarkMode.Reference;

                    // サマリ情報取得に失敗
                    return new MFBookmarkResult(false, null, summaryResponse.Data, summaryResponse.BodyType);
                }
            }
            catch (Exception e)
            {
                // An exception anywhere above also puts the class into Reference mode, including a
                // JSON conversion failure or a summary missing one of its sections. Later writes
                // are then refused until a summary succeeds.
                Mode = MFBookmarkCommon.BookmarkMode.Reference;
                // The exception travels inside the result instead of being thrown, so DownloadList
                // returns it like any other failure.
                return new MFBookmarkResult(false, (string) null, e);
            }
        }

        /// <summary>
        /// サーバからブックマークリストをダウンロードする。
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <returns>アクセス結果を返す。状態にエラーが無い場合は<see cref="MFBookmarkResult.IsSuccess"/>に「true」を設定して返す。</returns>
        public async Task<MFBookmarkResult> DownloadList(string accessToken)
        {
            try
            {
                // Only the first caller starts the work. A caller arriving while downloadTask is
                // set goes straight to the polling loop below and returns whatever the first
                // caller stores.
                if (downloadTask == null)
                {
                    // The whole download runs on a thread-pool task: the comparison, the four
                    // requests and the table rewrites all run there, not on the caller's context.
                    downloadTask = Task.Run(async () =>
                    {
                        MFBookmarkResult isRequiredSynchronization = await IsRequiredSynchronization(accessToken);
                        // IsSuccess true here means the summary differs from local data, not that
                        // a download has already finished.
                        if (isRequiredSynchronization.IsSuccess == true)
                        {
                            // The four lists are requested one after another, and all four are
                            // fetched before any is checked. No local table is touched unless
                            // every request succeeded.
                            MFPublicApiResponse homeAndWorkResponse =
                                await apiManager.RequestByGet(CreateUrl("homeandwork"), accessToken, null, null);
                            MFPublicApiResponse foldersResponse = await apiManager.RequestByGet(CreateUrl("folders"),
                                accessToken, null, null);
                            MFPublicApiResponse spotsResponse = await apiManager.RequestByGet(CreateUrl("spots"),
                                accessToken, null, null);
                            MFPublicApiResponse routesResponse = await apiManager.RequestByGet(CreateUrl("routes"),
                                accessToken, null, null);

                            // On any failed request the local tables keep their old contents and
                            // Mode becomes Reference, which blocks server writes.
                            if (homeAndWorkResponse.Success == false ||
                                foldersResponse.Success == false ||
                                spotsResponse.Success == false ||
                                routesResponse.Success == false)
                            {
                                // 失敗したらリファレンスモード
                                this.Mode = MFBookmarkCommon.BookmarkMode.Reference;

                                // The reported error is the first failure in request order:
                                // home/work, folders, spots, routes. For example, if folders and
                                // routes both fail, the folders response is returned.
                                MFPublicApiResponse errResponse;
                                if (homeAndWorkResponse.Success == false)
                                {
                                    errResponse = homeAndWorkResponse;
                                }
                                else if (foldersResponse.Success == false)
                                {
                                    errResponse = foldersResponse;
                                }
                                else if (spotsResponse.Success == false)
                                {
                                    errResponse = spotsResponse;
                                }
                                else
                                {
                                    errResponse = routesResponse;
                                }

                                return new MFBookmarkResult(false, null, errResponse.Data, errResponse.BodyType);
                            }

                            // 自宅・職場情報をDBに反映
                            var homeAndWorks =
                                (MFBookmarkHomeAndWork)
                                    MFJsonManager.ConvertJsonToObject<MFBookmarkHomeAndWork>(homeAndWorkResponse.Data);
                            // Each table is emptied and then refilled from the server list, one
                            // table after another. If an exception occurs part-way, the outer
                            // handler catches it, and the tables handled before that point stay
                            // replaced.
                            await sqliteManager.AllDelete<MFBookmarkHomeOrWork>();

                            foreach (var homeOrWork in homeAndWorks)
                            {
                                // Home and work arrive together in one list and go into the same
                                // table; GetHome and GetWork tell them apart by Id.
                                await sqliteManager.Insert<MFBookmarkHomeOrWork>(homeOrWork);
                            }

                            // フォルダ情報をDBに反映
                            var folders =
                                (MFBookmarkFolderList)
                                    MFJsonManager.ConvertJsonToObject<MFBookmarkFolderList>(foldersResponse.Data);
                            await sqliteManager.AllDelete<MFBookmarkFolderItem>();

                            foreach (var folder in folders)
                            {
                                // Folders are rewritten before spots and routes, following the
                                // order in which the responses were checked.
                                await sqliteManager.Insert<MFBookmarkFolderItem>(folder);
                            }

                            // 地点情報をDBに反映
                            var spots =
                                (MFBookmarkSpotList) MFJsonManager.ConvertJsonToObject<MFBookmarkSpotList>(spotsResponse.Data);
                            await sqliteManager.AllDelete<MFBookmarkSpotItem>();
                            foreach (var spot in spots)
                            {
                                // Spots replace the local spot table wholesale; local rows absent
                                // from the server list do not survive.
                                await sqliteManager.Insert<MFBookmarkSpotItem>(spot);
                            }

                            // ルート情報をDBに反映
                            var routes =
                                (MFBookmarkRouteList)
                                    MFJsonManager.ConvertJsonToObject<MFBookmarkRouteList>(routesResponse.Data);
                            // Route points are cleared together with routes because they live in
                            // their own table and would otherwise outlive the routes they belong
                            // to.
                            await sqliteManager.AllDelete<MFBookmarkRouteItem>();
                            await sqliteManager.AllDelete<MFBookmarkRoutePoint>();
                            foreach (var item in routes)
                            {
                                // Each route's points are written before the route row itself.
                                foreach (var point in item.RoutePoints)
                                {
                                    await sqliteManager.Insert<MFBookmarkRoutePoint>(point);
                                }

                                await sqliteManager.Insert<MFBookmarkRouteItem>(item);
                            }

                            // Reached only after all four tables were rewritten.
                            return new MFBookmarkResult {IsSuccess = true};
                        }
                        else if (isRequiredSynchronization.Code == MFBookmarkCommon.ErrorCode.None)
                        {
                            // ローカルDBは最新なので問題なし
                            return new MFBookmarkResult {IsSuccess = true};
                        }

                        // Any other comparison result, such as a failed summary request, is passed
                        // back unchanged; IsRequiredSynchronization already set Mode to Reference
                        // for it.
                        return isRequiredSynchronization;
                    });

                    // The continuation stores the result in lastDownloadResult before this caller
                    // receives it, and the waiting callers read that field. If the download task
                    // faulted, reading task.Result throws an AggregateException, and the catch
                    // below turns it into a Reference-mode error result.
                    return await downloadTask.ContinueWith(task =>
                    {
                        lastDownloadResult = task.Result;
                        return task.Result;
                    });
                }
                // A caller that found a download already running polls every 10 ms on a pool
                // thread. When the first caller's finally clears downloadTask, it returns the
                // stored result.
                await Task.Run(() =>
                {
                    while (downloadTask != null)
                    {
                        Task.Delay(10).Wait();
                    }
                });
                return lastDownloadResult;
            }
            catch (Exception e)
            {
                // Any exception here also forces Reference mode, so inserts, updates and deletes
                // return ReferenceMode until a later summary succeeds.
                Mode = MFBookmarkCommon.BookmarkMode.Reference;
                return new MFBookmarkResult(false, null, e);
            }
            finally
            {
                // Clears downloadTask on every exit path, so the next DownloadList call starts a
                // fresh comparison.
                downloadTask = null;
            }
        }

        /// <summary>
        /// 保存されている自宅情報取得
        /// </summary>
        /// <returns>自宅情報（存在しない場合、nullを返却）</returns>
        public async Task<MFBookmarkHomeOrWork> GetHome()
        {
            try
            {
                // Home and work share one table and are told apart by the fixed Id values "home"
                // and "work". FirstOrDefaultAsync yields null when no such row exists.
                MFBookmarkHomeOrWork homeOrWork = await this.sqliteManager.GetTable<MFBookmarkHomeOrWork>()
                    .Where(m => m.Id.Equals("home"))
                    .FirstOrDefaultAsync();

                return homeOrWork;
            }
            catch (Exception)
            {
                // Null is returned both for a missing row and for any database error, including a
                // call made before Init.
                return null;
            }
        }

        /// <summary>
        /// 保存されている勤務先情報の取得
        /// </summary>
        /// <returns>勤務先情報（存在しない場合、nullを返却）</returns>
        public async Task<MFBookmarkHomeOrWork> GetWork()
        {
            try
            {
                // Same lookup as GetHome, using the Id "work".
                MFBookmarkHomeOrWork homeOrWork = await this.sqliteManager.GetTable<MFBookmarkHomeOrWork>()
                    .Where(m => m.Id.Equals("work"))
                    .FirstOrDefaultAsync();

                return homeOrWork;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 保存されている地点情報取得
        /// </summary>
        /// <returns>地点情報リスト</returns>
        public async Task<IEnumerable<MFBookmarkSpotItem>> GetSpotList()
        {
            try
            {
                // Returns spots newest first by creation time. A null return means the query
                // threw, while an empty list means no spots are stored.
                List<MFBookmarkSpotItem> spotList = await this.sqliteManager.GetTable<MFBookmarkSpotItem>()
                    .OrderByDescending(m => m.CreatedAtDateTime)
                    .ToListAsync();

                return spotList;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// フォルダ内の地点情報取得
        /// </summary>
        /// <param name="folderId">フォルダID</param>
        /// <returns>地点情報リスト、フォルダIDが指定されていない場合、nullを返却</returns>
        public async Task<IEnumerable<MFBookmarkSpotItem>> GetSpotListInFolder(string folderId = null)
        {
            try
            {
                // Returns only spots whose FolderId equals the argument, newest first by creation
                // time.
                List<MFBookmarkSpotItem> spotList = await this.sqliteManager.GetTable<MFBookmarkSpotItem>()
                    .Where(m => m.FolderId.Equals(folderId))
                    .OrderByDescending(m => m.CreatedAtDateTime)
                    .ToListAsync();

                return spotList;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 保存されているフォルダリスト取得
        /// </summary>
        /// <returns>フォルダリスト</returns>
        public async Task<IEnumerable<MFBookmarkFolderItem>> GetFolderList()
        {
            try
            {
                // Returns all folders, newest first by creation time; null signals that the query
                // threw.
                List<MFBookmarkFolderItem> folderList = await this.sqliteManager.GetTable<MFBookmarkFolderItem>()
                    .OrderByDescending(m => m.CreatedAtDateTime)
                    .ToListAsync();

                return folderList;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 保存されているルート情報取得
        /// </summary>
        /// <returns>ルート情報リスト</returns>
        public async Task<IEnumerable<MFBookmarkRouteItem>> GetRouteList()
        {
            try
            {
                // Returns all routes, newest first by creation time; null signals that the query
                // threw.
                List<MFBookmarkRouteItem> routeList = await this.sqliteManager.GetTable<MFBookmarkRouteItem>()
                    .OrderByDescending(m => m.CreatedAtDateTime)
                    .ToListAsync();

                return routeList;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// フォルダ内のルート情報取得
        /// </summary>
        /// <param name="folderId">フォルダID</param>
        /// <returns>ルート情報リスト、フォルダIDが指定されていない場合、nullを返却</returns>
        public async Task<IEnumerable<MFBookmarkRouteItem>> GetRouteListInFolder(string folderId = null)
        {
            try
            {
                // Same folder filter and ordering as GetSpotListInFolder, applied to routes.
                List<MFBookmarkRouteItem> routeList = await this.sqliteManager.GetTable<MFBookmarkRouteItem>()
                    .Where(m => m.FolderId.Equals(folderId))
                    .OrderByDescending(m => m.CreatedAtDateTime)
                    .ToListAsync();

                return routeList;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 保存されているルートの経由地リスト取得
        /// </summary>
        /// <param name="item">ルートベース情報（経由地点含む）</param>
        /// <returns>ルートの経由地リスト、ルートベース情報が指定されていない場合、nullを返却</returns>
        public async Task<IEnumerable<MFBookmarkRoutePoint>> GetRoutePoints(MFBookmarkRouteItem item)
        {
            try
            {
                // Points are matched on their Id field equal to the route's Id, the same key
                // Delete uses to remove a route's points, and are returned in query order without
                // sorting. A null item throws inside the try and yields null.
                List<MFBookmarkRoutePoint> routePointList = await this.sqliteManager.GetTable<MFBookmarkRoutePoint>()
                    .Where(m => m.Id.Equals(item.Id))
                    .ToListAsync();

                return routePointList;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// サーバへブックマーク登録
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <param name="item">登録情報</param>
        /// <returns>登録結果</returns>
        private async Task<MFBookmarkResult> Insert<T>(string accessToken, T item) where T : MFBookmarkItemBase
        {
            try
            {
                // Nothing is sent unless Mode is Normal. A successful summary in
                // IsRequiredSynchronization sets Normal, as can a caller assigning Mode directly.
                if (Mode == MFBookmarkCommon.BookmarkMode.Normal)
                {
                    // ローカルDBモード

                    // URLの決定
                    string url = CreateUrl(typeof(T));
                    // Types with no collection path use the item's Id as the path segment. The Id
                    // must therefore be read here, before it is cleared below.
                    if (string.IsNullOrEmpty(url))
                    {
                        url = CreateUrl(item.Id);
                    }

                    // Id and both timestamps are cleared on the caller's object before
                    // serialization, leaving them out of the POST body. After the call the passed
                    // item no longer holds these values.
                    item.Id = null;
                    item.CreatedAt = null;
                    item.UpdatedAt = null;

                    string body = MFJsonManager.ConvertObjectToJson(item);

                    // Only a successful response with status 201 Created counts as stored on the
                    // server. Any other status, even with Success true, returns the response data
                    // as an error.
                    MFPublicApiResponse response =
                        await apiManager.RequestByPost(url, accessToken, body, MFPublicApiCommon.BodyType.json);

                    if ((response.Success == true) &&
                        (response.StatusCode == HttpStatusCode.Created))
                    {
                        // サーバーへの登録が完了

                        T responseItem = (T) MFJsonManager.ConvertJsonToObject<T>(response.Data);

                        // ルート情報の場合、地点情報を取得
                        if (typeof(T).Name.Equals("MFBookmarkRouteItem"))
                        {
                            // The generic item is converted to the concrete route type so its
                            // RoutePoints can be reached, and the points the server returned are
                            // saved before the route row. If one point fails to insert, the method
                            // returns DBError at once, and points saved before it stay in the
                            // table.
                            var routeItem = ((MFBookmarkRouteItem) Convert.ChangeType(responseItem,
                                typeof(MFBookmarkRouteItem)));
                            foreach (var point in routeItem.RoutePoints)
                            {
                                bool insertRouteResult = await sqliteManager.Insert<MFBookmarkRoutePoint>(point);
                                if (insertRouteResult == false)
                                {
                                    return new MFBookmarkResult
                                    {
                                        IsSuccess = false,
                                        Code = MFBookmarkCommon.ErrorCode.DBError,
                                        Id = routeItem.Id
                                    };
                                }
                            }
                        }

                        // A home or work item updates the existing local row of the same Type
                        // instead of adding a second one. When no such row exists, flow falls
                        // through to the ordinary insert below.
                        if (typeof(T).Name.Equals("MFBookmarkHomeOrWork"))
                        {
                            var homeOrWorkItem = ((MFBookmarkHomeOrWork) Convert.ChangeType(responseItem,
                                typeof(MFBookmarkHomeOrWork)));
                            if (homeOrWorkItem.Type == "home")
                            {
                                var existingHomeItem = await GetHome();

                                if (existingHomeItem != null)
                                {
                                    // The server's copy replaces the local home row, so the local
                                    // update time follows the server's.
                                    bool updateResult = await sqliteManager.Update<T>(responseItem);
                                    if (updateResult == true)
                                    {
                                        return new MFBookmarkResult
                                        {
                                            IsSuccess = true,
                                            Id = responseItem.Id
                                        };
                                    }
                                    else
                                    {
                                        return new MFBookmarkResult
                                        {
                                            IsSuccess = false,
                                            Code = MFBookmarkCommon.ErrorCode.DBError,
                                            Id = responseItem.Id
                                        };
                                    }
                                }
                            }
                            else if (homeOrWorkItem.Type == "work")
                            {
                                var existingHomeItem = await GetWork();

                                if (existingHomeItem != null)
                                {
                                    // Same replacement as for home, applied when a work row
                                    // already exists locally.
                                    bool updateResult = await sqliteManager.Update<T>(responseItem);
                                    if (updateResult == true)
                                    {
                                        return new MFBookmarkResult
                                        {
                                            IsSuccess = true,
                                            Id = responseItem.Id
                                        };
                                    }
                                    else
                                    {
                                        return new MFBookmarkResult
                                        {
                                            IsSuccess = false,
                                            Code = MFBookmarkCommon.ErrorCode.DBError,
                                            Id = responseItem.Id
                                        };
                                    }
                                }
                            }
                        }

                        // Reached for spots, folders and routes, and for a home or work entry with
                        // no local row yet. A DBError result still carries the server-assigned Id,
                        // since the server already holds the new item.
                        bool insertResult = await sqliteManager.Insert<T>(responseItem);
                        if (insertResult == true)
                        {
                            return new MFBookmarkResult
                            {
                                IsSuccess = true,
                                Id = responseItem.Id
                            };
                        }
                        else
                        {
                            return new MFBookmarkResult
                            {
                                IsSuccess = false,
                                Code = MFBookmarkCommon.ErrorCode.DBError,
                                Id = responseItem.Id
                            };
                        }
                    }
                    else
                    {
                        // The server's error body and its body type are handed back for the caller
                        // to interpret.
                        return new MFBookmarkResult(false, null, response.Data, response.BodyType);
                    }
                }
                else
                {
                    // 参照モード
                    return new MFBookmarkResult {IsSuccess = false, Code = MFBookmarkCommon.ErrorCode.ReferenceMode};
                }
            }
            catch (Exception e)
            {
                // Exceptions are returned in the result rather than thrown, including JSON
                // conversion failures after the server already accepted the item.
                return new MFBookmarkResult(false, null, e);
            }
        }

        /// <summary>
        /// ブックマーク地点登録
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <param name="item">登録情報</param>
        /// <returns>登録結果</returns>
        public async Task<MFBookmarkResult> InsertSpot(string accessToken, MFBookmarkSpotItem item)
        {
            // Validation takes the item by ref, so whatever object it leaves in the variable is
            // the one sent. A failed check returns its own result without any request.
            MFBookmarkResult checkResult =
                MFBookmarkValidationCheck.CheckSpotItem(ref item, MFBookmarkCommon.ApiAction.Insert);
            if (checkResult.IsSuccess == false)
            {
                return checkResult;
            }

            // Insert infers T as MFBookmarkSpotItem, which selects the "spots" path.
            return await Insert(accessToken, item);
        }

        /// <summary>
        /// ブックマークフォルダ登録
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <param name="item">登録情報</param>
        /// <returns>登録結果</returns>
        public async Task<MFBookmarkResult> InsertFolder(string accessToken, MFBookmarkFolderItem item)
        {
            // Same validate-then-insert pattern; the folder type selects the "folders" path.
            MFBookmarkResult checkResult =
                MFBookmarkValidationCheck.CheckFolderItem(ref item, MFBookmarkCommon.ApiAction.Insert);
            if (checkResult.IsSuccess == false)
            {
                return checkResult;
            }

            return await Insert(accessToken, item);
        }

        /// <summary>
        /// ブックマークルート情報登録
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <param name="item">登録情報</param>
        /// <returns>登録結果</returns>
        public async Task<MFBookmarkResult> InsertRoute(string accessToken, MFBookmarkRouteItem item)
        {
            // Route items follow the same flow, and Insert also stores the route points the server
            // sends back.
            MFBookmarkResult checkResult =
                MFBookmarkValidationCheck.CheckRouteItem(ref item, MFBookmarkCommon.ApiAction.Insert);
            if (checkResult.IsSuccess == false)
            {
                return checkResult;
            }

            return await Insert(accessToken, item);
        }

        /// <summary>
        /// Shared by InsertHome and InsertWork after they set Type. This type has no collection
        /// path, so Insert builds the URL from the item's Id.
        /// </summary>
        private async Task<MFBookmarkResult> InsertHomeOrWork(string accessToken, MFBookmarkHomeOrWork item)
        {
            MFBookmarkResult checkResult = MFBookmarkValidationCheck.CheckHomeOrWork(ref item);
            if (checkResult.IsSuccess == false)
            {
                return checkResult;
            }

            return await Insert(accessToken, item);
        }

        /// <summary>
        /// ブックマーク自宅情報登録
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <param name="item">登録情報</param>
        /// <returns>登録結果</returns>
        public async Task<MFBookmarkResult> InsertHome(string accessToken, MFBookmarkHomeOrWork item)
        {
            // Type is written onto the caller's object before validation. Insert later checks it
            // to find an existing home row.
            item.Type = "home";

            return await InsertHomeOrWork(accessToken, item);
        }

        /// <summary>
        /// ブックマーク勤務先情報登録
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <param name="item">登録情報</param>
        /// <returns>登録結果</returns>
        public async Task<MFBookmarkResult> InsertWork(string accessToken, MFBookmarkHomeOrWork item)
        {
            // Same as InsertHome, with Type "work".
            item.Type = "work";

            return await InsertHomeOrWork(accessToken, item);
        }

        /// <summary>
        /// サーバ内情報更新
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <param name="item">更新情報</param>
        /// <returns>更新結果</returns>
        private async Task<MFBookmarkResult> Update<T>(string accessToken, T item) where T : MFBookmarkItemBase
        {
            // Reference mode returns ReferenceMode without sending anything.
            if (Mode == MFBookmarkCommon.BookmarkMode.Normal)
            {
                try
                {
                    // For spots, folders and routes this is the collection path. The Id travels as
                    // a separate argument to RequestByPatch, not in the body.
                    string url = CreateUrl(typeof(T));
                    // The Id is kept aside because it is cleared from the object before
                    // serialization.
                    string id = item.Id;

                    // Clearing these on the caller's object keeps them out of the PATCH body; the
                    // caller's item keeps them cleared afterwards.
                    item.Id = null;
                    item.CreatedAt = null;
                    item.UpdatedAt = null;

                    string body = MFJsonManager.ConvertObjectToJson(item);

                    // Only 200 OK counts as success here, unlike Insert, which expects 201, and
                    // Delete, which expects 204.
                    MFPublicApiResponse response =
                        await
                            apiManager.RequestByPatch(url, accessToken, id, body,
                                MFPublicApiCommon.BodyType.json);

                    if ((response.Success == true) &&
                        (response.StatusCode == HttpStatusCode.OK))
                    {
                        T responseItem = (T)MFJsonManager.ConvertJsonToObject<T>(response.Data);

                        // The local row is replaced with the server's returned copy, so local data
                        // takes the server's version, including its timestamps.
                        bool updateResult = await sqliteManager.Update<T>(responseItem);
                        if (updateResult == true)
                        {
                            return new MFBookmarkResult
                            {
                                IsSuccess = true,
                                Id = responseItem.Id
                            };
                        }
                        else
                        {
                            return new MFBookmarkResult
                            {
                                IsSuccess = false,
                                Code = MFBookmarkCommon.ErrorCode.DBError,
                                Id = responseItem.Id
                            };
                        }
                    }
                    else
                    {
                        return new MFBookmarkResult(false, item.Id, response.Data, response.BodyType);
                    }
                }
                catch (Exception e)
                {
                    return new MFBookmarkResult(false, item.Id, e);
                }
            }
            else
            {
                // 参照モード
                return new MFBookmarkResult {IsSuccess = false, Code = MFBookmarkCommon.ErrorCode.ReferenceMode, Id = item.Id};
            }
        }

        /// <summary>
        /// サーバの地点情報更新
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <param name="item">更新情報</param>
        /// <returns>更新結果</returns>
        public async Task<MFBookmarkResult> UpdateSpot(string accessToken, MFBookmarkSpotItem item)
        {
            // Validation runs in Update mode and may replace the item through ref; a failed check
            // returns without a request.
            MFBookmarkResult checkResult =
                MFBookmarkValidationCheck.CheckSpotItem(ref item, MFBookmarkCommon.ApiAction.Update);
            if (checkResult.IsSuccess == false)
            {
                return checkResult;
            }

            return await Update(accessToken, item);
        }

        /// <summary>
        /// サーバのフォルダ情報更新
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <param name="item">更新情報</param>
        /// <returns>更新結果</returns>
        public async Task<MFBookmarkResult> UpdateFolder(string accessToken, MFBookmarkFolderItem item)
        {
            // Same validate-then-update pattern for folders.
            MFBookmarkResult checkResult =
                MFBookmarkValidationCheck.CheckFolderItem(ref item, MFBookmarkCommon.ApiAction.Update);
            if (checkResult.IsSuccess == false)
            {
                return checkResult;
            }

            return await Update(accessToken, item);
        }

        /// <summary>
        /// サーバのルート情報更新
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <param name="item">更新情報</param>
        /// <returns>更新結果</returns>
        public async Task<MFBookmarkResult> UpdateRoute(string accessToken, MFBookmarkRouteItem item)
        {
            // Same validate-then-update pattern for routes. Only the route row is updated locally;
            // its stored points are left as they were.
            MFBookmarkResult checkResult =
                MFBookmarkValidationCheck.CheckRouteItem(ref item, MFBookmarkCommon.ApiAction.Update);
            if (checkResult.IsSuccess == false)
            {
                return checkResult;
            }

            return await Update(accessToken, item);
        }

        /// <summary>
        /// サーバ情報の削除
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <param name="item">削除情報</param>
        /// <returns>削除結果</returns>
        private async Task<MFBookmarkResult> Delete<T>(string accessToken, T item) where T : MFBookmarkItemBase
        {
            // Reference mode returns ReferenceMode without sending anything.
            if (Mode == MFBookmarkCommon.BookmarkMode.Normal)
            {
                try
                {
                    // Id is captured before the request for use in the local cleanup queries
                    // below.
                    string id = item.Id;

                    // URLの決定
                    string url = CreateUrl(typeof(T));
                    // Only spots, folders and routes have a path. Any other type yields FatalError
                    // before the server is contacted.
                    if (string.IsNullOrEmpty(url))
                    {
                        return new MFBookmarkResult
                        {
                            IsSuccess = false,
                            Code = MFBookmarkCommon.ErrorCode.FatalError,
                            Id = id
                        };
                    }

                    Dictionary<string, string> parameter = null;
                    // Only folder deletion sends the parameter content=1; other types send no
                    // parameters.
                    if ("MFBookmarkFolderItem".Equals(typeof(T).Name))
                    {
                        parameter = new Dictionary<string, string>();
                        parameter.Add("content", 1.ToString());
                    }

                    MFPublicApiResponse response =
                        await apiManager.RequestByDelete(url, accessToken, id, parameter);

                    // Only 204 No Content counts as success; anything else leaves local data
                    // unchanged.
                    if ((response.Success == true) &&
                        (response.StatusCode == HttpStatusCode.NoContent))
                    {
                        // サーバ内に削除されたフォルダ内地点・ルートをDBから削除
                        switch (typeof (T).Name)
                        {
                            // Spots stored in the deleted folder are removed from the local table
                            // before the folder row. Routes in that folder are not touched
                            // locally.
                            case "MFBookmarkFolderItem":
                                // The query result feeds DeleteSpotsInFolder through ContinueWith,
                                // and Unwrap makes the await wait for the inner deletion task
                                // itself. With OnlyOnRanToCompletion, a failed query cancels the
                                // continuation, the await throws, and the catch reports an error.
                                await sqliteManager.GetTable<MFBookmarkSpotItem>()
                                    .Where(m => m.FolderId.Equals(id))
                                    .ToListAsync()
                                    .ContinueWith<Task>(DeleteSpotsInFolder<T>,
                                        TaskContinuationOptions.OnlyOnRanToCompletion)
                                    .Unwrap();
                                break;
                            case "MFBookmarkRouteItem":
                                // Removes this route's points, matched by the route's Id, before
                                // the route row itself.
                                await sqliteManager.GetTable<MFBookmarkRoutePoint>()
                                    .Where(m => m.Id.Equals(id))
                                    .ToListAsync()
                                    .ContinueWith<Task>(DeleteRoutePoints<T>,
                                        TaskContinuationOptions.OnlyOnRanToCompletion)
                                    .Unwrap();
                                break;
                        }

                        // The item itself is removed from its local table last.
                        bool deleteResult = await sqliteManager.Delete<T>(item);
                        if (deleteResult == true)
                        {
                            return new MFBookmarkResult
                            {
                                IsSuccess = true,
                                Id = item.Id
                            };
                        }
                        else
                        {
                            return new MFBookmarkResult
                            {
                                IsSuccess = false,
                                Code = MFBookmarkCommon.ErrorCode.DBError,
                                Id = item.Id
                            };
                        }
                    }
                    else
                    {
                        // A response other than 204 returns the server's error body without
                        // touching local data.
                        return new MFBookmarkResult(false, item.Id, response.Data, response.BodyType);
                    }
                }
                catch (Exception e)
                {
                    return new MFBookmarkResult(false, item.Id, e);
                }
            }
            else
            {
                // 参照モード
                return new MFBookmarkResult {IsSuccess = false, Code = MFBookmarkCommon.ErrorCode.ReferenceMode, Id = item.Id};
            }
        }

        /// <summary>
        /// 地点情報の削除
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <param name="item">削除情報</param>
        /// <returns>削除結果</returns>
        public async Task<MFBookmarkResult> DeleteSpot(string accessToken, MFBookmarkSpotItem item)
        {
            // Deletion has no validation step; the item's Id alone decides what is removed on the
            // server and locally.
            return await Delete(accessToken, item);
        }

        /// <summary>
        /// フォルダ情報の削除
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <param name="item">削除情報</param>
        /// <returns>削除結果</returns>
        public async Task<MFBookmarkResult> DeleteFolder(string accessToken, MFBookmarkFolderItem item)
        {
            // Also removes the folder's spots from the local table; Delete does this.
            return await Delete(accessToken, item);
        }

        /// <summary>
        /// ルート情報の削除
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <param name="item">削除情報</param>
        /// <returns>削除結果</returns>
        public async Task<MFBookmarkResult> DeleteRoute(string accessToken, MFBookmarkRouteItem item)
        {
            // Also removes the route's points from the local table; Delete does this.
            return await Delete(accessToken, item);
        }

        /// <summary>
        /// 自宅・勤務先情報を削除
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <param name="item">削除情報</param>
        /// <returns>削除結果</returns>
        public async Task<MFBookmarkResult> DeleteHomeOrWork(string accessToken, MFBookmarkHomeOrWork item)
        {
            // Handled outside Delete<T> because this type has no collection path. The item's Id
            // forms the path, and no separate Id is passed.
            if (Mode == MFBookmarkCommon.BookmarkMode.Normal)
            {
                try
                {
                    // For example, an item with Id "home" gives Url + "/home".
                    string url = CreateUrl(item.Id);
                    MFPublicApiResponse response =
                        await apiManager.RequestByDelete(url, accessToken, null, null);

                    if ((response.Success == true) &&
                        (response.StatusCode == HttpStatusCode.NoContent))
                    {
                        // On 204 the local row matching this item is removed.
                        bool deleteResult = await sqliteManager.Delete<MFBookmarkHomeOrWork>(item);

                        if (deleteResult == true)
                        {
                            return new MFBookmarkResult
                            {
                                IsSuccess = true,
                                Id = item.Id
                            };
                        }
                        else
                        {
                            return new MFBookmarkResult
                            {
                                IsSuccess = false,
                                Code = MFBookmarkCommon.ErrorCode.DBError,
                                Id = item.Id
                            };
                        }
                    }
                    else
                    {
                        return new MFBookmarkResult(false, item.Id, response.Data, response.BodyType);
                    }
                }
                catch (Exception e)
                {
                    return new MFBookmarkResult(false, item.Id, e);
                }
            }
            else
            {
                // 参照モード
                return new MFBookmarkResult {IsSuccess = false, Code = MFBookmarkCommon.ErrorCode.ReferenceMode, Id = item.Id};
            }
        }

        /// <summary>
        /// 全アイテム情報を削除
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <returns>削除結果</returns>
        private async Task<MFBookmarkResult> DeleteAllItems<T>(string accessToken) where T : MFBookmarkItemBase
        {
            // Sends one DELETE to the collection path with no Id, then empties the local table on
            // 204.
            if (Mode == MFBookmarkCommon.BookmarkMode.Normal)
            {
                try
                {
                    // URLの決定
                    string url = CreateUrl(typeof(T));

                    MFPublicApiResponse response =
                        await apiManager.RequestByDelete(url, accessToken, null, null);

                    if ((response.Success == true) &&
                        (response.StatusCode == HttpStatusCode.NoContent))
                    {
                        // Routes first clear the whole route point table. A failure there returns
                        // DBError before the route table is emptied.
                        if ("MFBookmarkRouteItem".Equals(typeof(T).Name))
                        {
                            // 経由地点の全削除
                            bool allDeleteResult = await sqliteManager.AllDelete<MFBookmarkRoutePoint>();
                            if (allDeleteResult == false)
                            {
                                return new MFBookmarkResult {IsSuccess = false, Code = MFBookmarkCommon.ErrorCode.DBError};
                            }
                        }

                        // The server already accepted the deletion at this point, so DBError here
                        // means only the local table still holds rows.
                        bool deleteResult = await sqliteManager.AllDelete<T>();
                        if (deleteResult == true)
                        {
                            return new MFBookmarkResult {IsSuccess = true};
                        }
                        else
                        {
                            return new MFBookmarkResult {IsSuccess = false, Code = MFBookmarkCommon.ErrorCode.DBError};
                        }
                    }
                    else
                    {
                        return new MFBookmarkResult(false, null, response.Data, response.BodyType);
                    }
                }
                catch (Exception e)
                {
                    return new MFBookmarkResult(false, null, e);
                }
            }
            else
            {
                // 参照モード
                return new MFBookmarkResult {IsSuccess = false, Code = MFBookmarkCommon.ErrorCode.ReferenceMode};
            }
        }

        /// <summary>
        /// 全地点情報を削除
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <returns>削除結果</returns>
        public async Task<MFBookmarkResult> DeleteAllSpots(string accessToken)
        {
            return await DeleteAllItems<MFBookmarkSpotItem>(accessToken);
        }

        /// <summary>
        /// 全フォルダ情報を削除
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <returns>削除結果</returns>
        public async Task<MFBookmarkResult> DeleteAllFolders(string accessToken)
        {
            return await DeleteAllItems<MFBookmarkFolderItem>(accessToken);
        }

        /// <summary>
        /// 全ルート情報を削除
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <returns>削除結果</returns>
        public async Task<MFBookmarkResult> DeleteAllRoutes(string accessToken)
        {
            return await DeleteAllItems<MFBookmarkRouteItem>(accessToken);
        }

        /// <summary>
        /// DBデータを全て削除
        /// </summary>
        /// <returns>削除結果</returns>
        public async Task<bool> EraseAllDbData()
        {
            // Clears only local data: no request is sent and Mode is not checked. The five
            // deletions start together and run concurrently, and the result is true only if each
            // returned true. Init must have set sqliteManager, otherwise the call fails with an
            // exception.
            Task<bool> deleteSpotsDb = sqliteManager.AllDelete<MFBookmarkSpotItem>();
            Task<bool> deleteFoldersDb = sqliteManager.AllDelete<MFBookmarkFolderItem>();
            Task<bool> deleteRoutesDb = sqliteManager.AllDelete<MFBookmarkRouteItem>();
            Task<bool> deleteRoutesPointsDb = sqliteManager.AllDelete<MFBookmarkRoutePoint>();
            Task<bool> deleteHomeAndWorkDb = sqliteManager.AllDelete<MFBookmarkHomeOrWork>();

            bool[] result =
                await Task.WhenAll(deleteSpotsDb, deleteFoldersDb, deleteRoutesDb, deleteRoutesPointsDb,
                    deleteHomeAndWorkDb);

            return !result.Contains(false);
        }

        /// <summary>
        /// 取得した地点情報をDBから削除
        /// </summary>
        /// <param name="firstTask">地点情報取得タスク</param>
        /// <returns>削除処理</returns>
        private async Task DeleteSpotsInFolder<T>(
            Task<List<MFBookmarkSpotItem>> firstTask)
            where T : MFBookmarkItemBase
        {
            // Runs only as an OnlyOnRanToCompletion continuation, so firstTask has finished and
            // reading Result does not block. Spots are deleted one at a time, each awaited before
            // the next.
            foreach (var dbSpot in firstTask.Result)
            {
                await sqliteManager.Delete<MFBookmarkSpotItem>(dbSpot)
                    .ContinueWith(
                        secondTask => new MFBookmarkResult
                        {
                            IsSuccess = false,
                            Code = MFBookmarkCommon.ErrorCode.DBError,
                            Id = dbSpot.Id
                        },
                        TaskContinuationOptions.None);
            }
        }

        /// <summary>
        /// 取得した経由地点情報をDBから削除
        /// </summary>
        /// <param name="firstTask">経由地点情報取得タスク</param>
        /// <returns>削除処理</returns>
        private async Task DeleteRoutePoints<T>(
            Task<List<MFBookmarkRoutePoint>> firstTask)
            where T : MFBookmarkItemBase
        {
            // Same pattern for route points: the query has completed, and each point is deleted
            // and awaited in turn.
            foreach (var dbPoint in firstTask.Result)
            {
                await sqliteManager.Delete<MFBookmarkRoutePoint>(dbPoint)
                    .ContinueWith(
                        secondTask => new MFBookmarkResult
                        {
                            IsSuccess = false,
                            Code = MFBookmarkCommon.ErrorCode.DBError,
                            Id = dbPoint.Id
                        },
                        TaskContinuationOptions.None);
            }
        }
        #endregion
    }
}
