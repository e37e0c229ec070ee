/*
 * Imports bookmarks from another app's content provider tables into the app's own bookmark store
 * through MFBookmarkManager. GetMFAApplication opens a cursor on the bookmark table of each known
 * app and keeps it; the count methods read those cursors, and FinishImport closes them. Import
 * runs in a fixed order: it clears the ID maps, links each spot or route to its parent folder,
 * inserts folders and records old-to-new folder IDs, then inserts spots and routes, which look up
 * their new folder through those maps. The first failing step ends the import with false.
 */
using System;
using LanvaRex.DependencyServices.Bookmark;
using Android.Content;
using Android.Net;
using Android.Database;
using System.Threading.Tasks;
using System.Collections.Generic;
using LibBizBookmark;
using LibLog;
using MapFan.Models.Settings;
using MapFan.Models.RouteSearch;
using MapFan.Models.Billing;
using Uri = Android.Net.Uri;
[assembly: Xamarin.Forms.Dependency(typeof(LanvaRex.Droid.DependencyServices.Bookmark.MFBookmarkImport_Droid))]
namespace LanvaRex.Droid.DependencyServices.Bookmark
{
    /// <summary>
    /// ブックマークインポートインタフェース（Android用）
    /// </summary>
    class MFBookmarkImport_Droid : MFIImportBookmark
    {
        #region 定数
        // テーブル名
        private const string TableNameBookmark = "bookmark";
        /// <summary>
        /// Each table name is appended to the app's base path from importApplications to build the
        /// content URI that is queried, for example the base path followed by bookmarkspot.
        /// </summary>
        private const string TableNameBookmarkFolder = "bookmarkfolder";
        private const string TableNameBookmarkSpot = "bookmarkspot";
        private const string TableNameBookmarkRoute = "bookmarkroute";
        private const string TableNameBookmarkRoutePoint = "bookmarkroutepoint";

        // カラムインデックス
        private const int BookmarkBookmarkId = 0;
        /// <summary>
        /// Columns are read by position from queries made with a null projection, which returns
        /// every column, so each value must match the column order of its table; in the bookmark
        /// table the ID is column 0, the kind column 1 and the parent folder column 3.
        /// </summary>
        private const int BookmarkKind = 1;
        private const int BookmarkParentId = 3;

        private const int BookmarkFolderBookmarkId = 0;
        private const int BookmarkFolderTitle = 2;

        private const int BookmarkSpotBookmarkId = 0;
        private const int BookmarkSpotTitle = 2;
        private const int BookmarkSpotTitleKana = 3;
        private const int BookmarkSpotLatitude = 4;
        private const int BookmarkSpotLongitude = 5;
        private const int BookmarkSpotZipcode = 6;
        private const int BookmarkSpotAddress = 7;
        private const int BookmarkSpotTel = 8;
        private const int BookmarkSpotFreeComment = 9;

        private const int BookmarkRouteBookmarkId = 0;
        private const int BookmarkRouteTitle = 2;
        private const int BookmarkRouteRouteKind = 4;

        /// <summary>
        /// In bookmarkroutepoint the point kind and stop index at columns 1 and 2 decide each
        /// point's Order, while the query sorts on their column names rather than on these
        /// positions.
        /// </summary>
        private const int BookmarkRoutePointBookmarkId = 0;
        private const int BookmarkRoutePointPointKind = 1;
        private const int BookmarkRoutePointStopIndex = 2;
        private const int BookmarkRoutePointTitle = 3;
        private const int BookmarkRoutePointLatitude = 5;
        private const int BookmarkRoutePointLongitude = 6;

        // ブックマーク種別 (ブックマークDB定義より)
        public const int ValueKindSpot = 1;
        /// <summary>
        /// Kind values match the kind column of the bookmark table; CreateLinkData and GetCount
        /// compare rows against them.
        /// </summary>
        public const int ValueKindRoute = 2;
        public const int ValueKindFolder = 3;

        // ブックマークフォルダID(ブックマークDB定義より)
        public const int FolderIdUnspecified = 0;  // 親フォルダ指定なし

        // ルート探索種別 (ブックマークDB定義より)
        public const int RouteKindWalk = 0;			// 徒歩
        /// <summary>
        /// ImportRoute treats route kind 0 as a walking route and any other value as a car route,
        /// with 1 and 2 deciding only the toll road setting.
        /// </summary>
        public const int RouteKindCarNoPrior = 1;	// 車(一般優先)
        public const int RouteKindCarPrior = 2;		// 車(高速優先)

        // 探索方法
        public const string WayCar = "car";		// 車ルート
        public const string WayWalk = "walk";		// 徒歩ルート

        // ポイント種別 
        public const int BookmarkRoutePointStartPoint = 1;
        /// <summary>
        /// Point kinds as read from the route point table; GetRoutePointList maps start to Order
        /// StartPoint, goal to Order GoalPoint and a via point to its stop index.
        /// </summary>
        public const int BookmarkRoutePointGoalPoint = 2;
        public const int BookmarkRoutePointViaPoint = 3;
        public const int StartPoint = 0;                       //出発地
        /// <summary>
        /// GoalPoint 6 places the goal after via points with smaller stop indexes when sorting; the
        /// last point's Order is later rewritten to its list position.
        /// </summary>
        public const int GoalPoint = 6;                        //目的地

        // 有料道路利用
        private const int TollWayNormal = 0;
        /// <summary>
        /// Values written to MFBookmarkRouteItem.Tollway: TollWayNoPrior for car routes of kind
        /// RouteKindCarNoPrior, and TollWayNormal for every other route.
        /// </summary>
        private const int TollWayNoPrior = 2;

        #endregion

        #region メンバ変数

        // ConentResolover実態
        private ContentResolver resolver;

        // ブックマークアプリケーション名-DBファイルパスが保存された辞書
        // <ブックマークアプリケーション名＞-<DBファイルパス>
        private readonly Dictionary<string, string> importApplications;

        // クエリ対象ブックマーク一覧保持辞書
        // <ブックマークアプリケーション名＞-<物理フォルダデータベース>
        private Dictionary<string, ICursor> bookmarkDictionary;

        // 物理IDフォルダID-論理IDフォルダID紐付け辞書
        private Dictionary<long, long> bookmarkIdFolderIdLinkDictionary;

        // フォルダID変更辞書
        // <物理フォルダID＞-<論理フォルダID>
        private Dictionary<long, string> folderIdConvertDictionary;

        // スポットID変更辞書
        // <物理スポットID＞-<論理スポットID>
        private Dictionary<long, string> bookmarkIdConvertDictionary;

        // ルートポイント辞書
        // <物理ルートブックマークID＞-<ルートポイント>
        private Dictionary<long, MFBookmarkRoutePointList> routePointDictionary;
        #endregion

        #region プロパティ

        /// <summary>
        /// 接続中のアプリケーション
        /// </summary>
        public string ApplicationName { get; set; }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// 取込元アプリ(名称-DBファイルパス)はコード中に定義がないため空で始める
        /// </summary>
        public MFBookmarkImport_Droid ()
        {
            // The resolver comes from the Forms context and serves every query in this class.
            this.resolver = Xamarin.Forms.Forms.Context.ContentResolver;
            this.importApplications = new Dictionary<string, string> ();
            // bookmarkDictionary keeps the cursors opened by GetMFAApplication, keyed by app name,
            // until FinishImport closes them; GetCount reuses them instead of querying again.
            this.bookmarkDictionary = new Dictionary<string, ICursor> ();
            // Filled by CreateLinkData: maps the old ID of a spot or route bookmark to the old ID
            // of its parent folder.
            this.bookmarkIdFolderIdLinkDictionary = new Dictionary<long, long> ();
            // Filled by ImportFolder: maps an old folder ID to the folder ID returned by
            // MFBookmarkManager, so GetNewFolderId can finish the chain started by the link map.
            this.folderIdConvertDictionary = new Dictionary<long, string> ();
            // Filled by ImportSpot: maps an old spot bookmark ID to the spot ID returned by
            // MFBookmarkManager.
            this.bookmarkIdConvertDictionary = new Dictionary<long, string> ();
            // Filled by GetRoutePointList: maps an old route bookmark ID to its sorted route
            // points, which ImportRoute reads as it builds each route.
            this.routePointDictionary = new Dictionary<long, MFBookmarkRoutePointList> ();
        }

        #region public
        /// <summary>
        /// インポートできる状態か
        /// 削除の可否など
        /// </summary>
        /// <returns></returns>
        public bool CanImport()
        {
            // Always true; nothing is checked before an import.
            return true;
        }

        /// <summary> 
        /// データベースからインポート対象のデータを取り込む
        /// </summary>
        ///<returns>データを取得に成功したか</returns> 
        public async Task<bool> LoadDataAsync()
        {
            // 上位アプリでのデータ取得となり何もしない。
            await Task.Run(() =>
            {
                //DO NOTHING
            });

            return true;
        }

        /// <summary>
        /// インポート対象件数(フォルダ)
        /// </summary>
        /// <returns>件数</returns>
        public int GetFolderCount()
        {
            // -1 signals that no app is selected, which callers can tell apart from the 0 that
            // GetCount returns when no cursor was opened for the app.
            if (string.IsNullOrEmpty(this.ApplicationName))
            {
                return -1;
            }
            return this.GetCount(this.ApplicationName, MFBookmarkImport_Droid.ValueKindFolder);
        }

        /// <summary>
        /// インポート対象件数(スポット)
        /// </summary>
        /// <returns>件数</returns>
        public int GetSpotCount()
        {
            if (string.IsNullOrEmpty(this.ApplicationName))
            {
                return -1;
            }
            return this.GetCount(this.ApplicationName, MFBookmarkImport_Droid.ValueKindSpot);
        }

        /// <summary>
        /// インポート対象件数(ルート)
        /// </summary>
        /// <returns>件数</returns>
        public int GetRouteCount()
        {
            if(string.IsNullOrEmpty(this.ApplicationName))
            {
                return -1;
            }
            return this.GetCount(this.ApplicationName, MFBookmarkImport_Droid.ValueKindRoute);
        }

        /// <summary>
        /// MFアプリが保持するブックマークアプリ一覧の取得
        /// </summary>
        /// <returns>アプリケーション名一覧</returns>
        public List<string> GetMFAApplication()
        {
            // Each call rebuilds the cursor map and the name list from scratch.
            this.bookmarkDictionary.Clear ();
            List<string> result = new List<string> ();

            try
            {
                foreach (var item in this.importApplications.Keys)
                {
                    string path = string.Empty;
                    this.importApplications.TryGetValue(item, out path);

                    var uri = Uri.Parse(path + TableNameBookmark);

                    // With a null projection, selection and sort order, the whole bookmark table
                    // comes back; the cursor stays open after this method because GetCount reads
                    // it later.
                    var cursor = this.resolver.Query(uri, null, null, null, null);
                    // An app whose provider returns no cursor is left out of both the result and
                    // the cursor map.
                    if(null != cursor)
                    {
                        this.bookmarkDictionary.Add(item, cursor);
                        result.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Error, "DB access fail:" + ex.Message );
                // The failure is logged and rethrown to the caller; cursors added before the
                // failure stay in the map.
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// 物理ブックマークから論理ブックマークへのインポート
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <returns>実行結果 true成功 false失敗</returns>
        public async Task<bool> Import(string accessToken)
        {
            // The maps must be cleared first because they are filled with Dictionary.Add, which
            // would throw on an ID left over from an earlier run.
            this.Initialize ();

            // The links must exist before spots and routes are imported, since GetNewFolderId
            // starts from them.
            if (!CreateLinkData (this.ApplicationName)) {
                return false;
            }

            // Folders go first so that folderIdConvertDictionary holds every new folder ID before
            // spots and routes ask for them; nothing in this method undoes inserts made by an
            // earlier step when a later step fails.
            if (!await ImportFolder (this.ApplicationName)) {
                return false;
            }
            if (!await ImportSpot (this.ApplicationName)) {
                return false;
            }
            if (!await ImportRoute (this.ApplicationName)) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// インポート完了
        /// </summary>
        public void FinishImport()
        {
            // Clearing the ID maps and closing the cached cursors ends the session; GetCount then
            // returns 0 until GetMFAApplication runs again.
            this.Initialize ();

            foreach (KeyValuePair<string, ICursor > item in this.bookmarkDictionary) {
                if (null != item.Value) {
                    item.Value.Close ();
                }
            }
            this.bookmarkDictionary.Clear ();
        }

        #endregion

        #region private

        #region ブックマーク取得処理
        /// <summary>
        /// 物理フォルダと論理フォルダのIDを紐付ける
        /// </summary>
        /// <param name="applicationName">アプリ名</param>
        /// <returns>実行結果 true成功 false失敗</returns>
        private bool CreateLinkData (string applicationName)
        {
            var targetUri = GetUri (applicationName, TableNameBookmark);

            ICursor cursor = null;

            try {
                // 取得するカラム、抽出条件、ソート等はnull、もしくは基底要素
                cursor = this.resolver.Query (targetUri, null, null, null, null);

                if (null != cursor) {
                    // Only rows of kind spot or route with a nonzero parent are linked; a
                    // duplicate bookmark ID makes Add throw, and the catch below turns that into
                    // false.
                    while (cursor.MoveToNext ()) {
                        long bookmarkId = cursor.GetLong (BookmarkBookmarkId);
                        long parentId = cursor.GetLong (BookmarkParentId);
                        int kind = cursor.GetInt (BookmarkKind);

                        // スポット/ルート のどれかの場合だけ紐付け
                        if (kind == ValueKindSpot ||
                           kind == ValueKindRoute) {
                            // 親フォルダ指定なし("0")の場合は無視
                            if (parentId != FolderIdUnspecified) {
                                // Example: a spot row with ID 15 and parent 4 adds 15 → 4; a spot
                                // with parent 0 gets no entry, so GetNewFolderId returns null and
                                // its FolderId is set to null.
                                bookmarkIdFolderIdLinkDictionary.Add (bookmarkId, parentId);
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                // Any query or read error is logged and reported as false; the finally block still
                // closes the cursor.
                MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Error, "bookmarkf get fail:" + ex.Message);
                return false;
            } finally {
                if (null != cursor) {
                    cursor.Close ();
                }
            }

            return true;
        }
        #endregion

        #region ブックマーク移行処理
        /// <summary>
        /// フォルダのブックマーク移行
        /// </summary>
        /// <param name="applicationName">アプリ名</param>
        /// <returns>実行結果 true成功 false失敗</returns>
        private async Task<bool> ImportFolder(string applicationName)
        {
            // Each folder row becomes one inserted folder; only the ID and title columns are read,
            // so no parent is set on the new folder item.
            var targetUri = GetUri (applicationName, TableNameBookmarkFolder);
            ICursor cursor = null;

            try {
                cursor = this.resolver.Query (targetUri, null, null, null, null);

                if (null != cursor) {
                    while (cursor.MoveToNext ()) {
                        // ブックマーク情報の取得
                        MFBookmarkFolderItem addData = new MFBookmarkFolderItem ();
                        long folderId = cursor.GetLong (BookmarkFolderBookmarkId);
                        // 名称は必須
                        addData.Name = cursor.GetString (BookmarkFolderTitle);
                        // 自分のフォルダとして保存
                        addData.Type = ( ( int ) MFBookmarkCommon.FolderType.Spot ).ToString();

                        // 論理DBにブックマーク追加
                        var result = await MFBookmarkManager.Instance.InsertFolder (MFMemberManagerModel.Shared (). AccessToken, addData);
                        // A successful insert records old ID → new ID for GetNewFolderId; the
                        // first failed insert stops the loop and the whole import, and folders
                        // inserted so far stay in place.
                        if (result.IsSuccess) {
                            // 取り込みに成功した場合は、ID紐付け処理へ移行
                            // folderIdConvertDictionary.Add(物理フォルダID , 移行後MapFanフォルダID)
                            folderIdConvertDictionary.Add (folderId, result.Id);
                        } else {
                            MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Error, "bookmarkfolder insert fail:" + result.ErrorReason + " (" + result.Code + ")");
                            return false;
                        }
                    }
                }
            } catch (Exception ex) {
                // Exceptions, including a duplicate key from Add when two rows share a folder ID,
                // are logged and turned into false.
                MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Error, "bookmarkfolder get fail:" + ex.Message);
                return false;
            } finally {
                if (null != cursor) {
                    cursor.Close ();
                }
            }

            return true;
        }

        /// <summary>
        /// スポットのブックマーク移行
        /// </summary>
        /// <param name="applicationName">アプリ名</param>
        /// <returns>実行結果 true成功 false失敗</returns>
        private async Task<bool> ImportSpot(string applicationName)
        {
            var targetUri = GetUri (applicationName, TableNameBookmarkSpot);
            ICursor cursor = null;

            try {
                cursor = this.resolver.Query (targetUri, null, null, null, null);

                if (null != cursor) {
                    while (cursor.MoveToNext ()) {

                        MFBookmarkSpotItem addData = new MFBookmarkSpotItem ();
                        // The same bookmark ID is the key for both the link map from
                        // CreateLinkData and the new-ID map filled below.
                        long bookmarkId = cursor.GetLong (BookmarkSpotBookmarkId);
                        // 物理IDフォルダIDから論理フォルダIDを取得してここでセットする
                        addData.FolderId = GetNewFolderId (bookmarkId);
                        // 名称(必須)
                        addData.Name = cursor.GetString (BookmarkSpotTitle);
                        // 読み(任意)
                        addData.Yomi = cursor.GetString (BookmarkSpotTitleKana);

                        // 座標変換
                        addData.Latitude = this.convert256ToDegree (cursor.GetLong (BookmarkSpotLatitude));
                        // Stored values are 1/256 arc-seconds: 32,071,680 / 256 = 125,280 seconds,
                        // and 125,280 / 3600 = 34.8 degrees.
                        addData.Longitude = this.convert256ToDegree (cursor.GetLong (BookmarkSpotLongitude));

                        // 郵便番号(任意)
                        addData.ZipCode = cursor.GetString (BookmarkSpotZipcode);
                        // 住所(任意)
                        addData.Address = cursor.GetString (BookmarkSpotAddress);

                        // 電話番号(任意)
                        addData.TelephoneNumber = cursor.GetString (BookmarkSpotTel);

                        // メモ(任意)
                        addData.Memo = cursor.GetString (BookmarkSpotFreeComment);

                        // 論理DBにブックマーク追加
                        var result = await MFBookmarkManager.Instance.InsertSpot (MFMemberManagerModel.Shared (). AccessToken, addData);
                        // Success records old spot ID → new spot ID; a failed insert logs the
                        // manager's reason and code and stops the import.
                        if (result.IsSuccess) {
                            // 取り込みに成功した場合は、ID紐付け処理へ移行
                            bookmarkIdConvertDictionary.Add (bookmarkId, result.Id);
                        } else {
                            MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Error, "bookmarkspot insert fail:" + result.ErrorReason + " (" + result.Code + ")");
                            return false;
                        }
                    }
                }
            } catch (Exception ex) {
                MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Error, "bookmarkspot get fail:" + ex.Message);
                return false;
            } finally {
                if (null != cursor) {
                    cursor.Close ();
                }
            }

            return true;
        }

        /// <summary>
        /// ルートのブックマーク移行
        /// </summary>
        /// <param name="applicationName">アプリ名</param>
        /// <returns>実行結果 true成功 false失敗</returns>
        private async Task<bool> ImportRoute(string applicationName)
        {
            // Route points are loaded before any route so that each route can pick up its list by
            // bookmark ID; if loading fails, no route is inserted.
            if (!GetRoutePointList (applicationName)) {
                MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Error, "GetRoutePointList fail:");
                return false;
            }

            var targetUri = GetUri (applicationName, TableNameBookmarkRoute);
            ICursor cursor = null;

            try {
                cursor = this.resolver.Query (targetUri, null, null, null, null);

                if (null != cursor) {
                    while (cursor.MoveToNext ()) {

                        MFBookmarkRouteItem addData = new MFBookmarkRouteItem ();
                        // ブックマーク名
                        long bookmarkId = cursor.GetLong (BookmarkRouteBookmarkId);
                        // 物理IDフォルダIDから論理フォルダIDを取得してここでセットする
                        addData.FolderId = GetNewFolderId (bookmarkId);
                        addData.Name = cursor.GetString (BookmarkRouteTitle);
                        // 徒歩/車のいずれか
                        int routeKind = cursor.GetInt (BookmarkRouteRouteKind);

                        // 徒歩/車のいずれか
                        // ルート探索種別が徒歩でなければ、
                        // 自動車 の設計で取り込む
                        // NMFAで保持しているルートは徒歩と車しかない。
                        if (routeKind == RouteKindWalk) {
                            // Walking routes take a walk speed derived from settings value 1 and
                            // the normal toll road setting; no car speeds are set for them.
                            addData.Way = WayWalk;

                            // 徒歩速度 にセットする
                            int walkAndBicycleSpeed = 1;

                            // The raw settings value is first turned into the
                            // MFSettingsWalkAndBicycleSpeed enum and then into the value stored on
                            // the route item.
                            MFSettingsWalkAndBicycleSpeed mfxSpeed = (MFSettingsWalkAndBicycleSpeed)
                                                                     MFSettingsDefinition.ConvertToSettingsEnumValue (
                                                                          typeof(MFSettingsWalkAndBicycleSpeed), walkAndBicycleSpeed);
                            addData.WalkSpeed = Convert.ToInt32 (MFRouteSearchModel.ConvertWalkAndBicycleSpeedToMFX (mfxSpeed));

                            // 有料道路利用は通常として設定する
                            addData.Tollway = TollWayNormal;
                        } else {
                            //一般優先は有料道路を優先しない設定とする
                            //高速優先は通常として設定
                            if (routeKind == RouteKindCarNoPrior) {
                                // Route kind 1 maps to TollWayNoPrior; kind 2 and any unexpected
                                // value map to TollWayNormal.
                                addData.Tollway = TollWayNoPrior;
                            } else if (routeKind == RouteKindCarPrior) {
                                addData.Tollway = TollWayNormal;
                            } else {
                                //ありえないが間違った値が入っていたら何もしない（初期値は0）
                                addData.Tollway = TollWayNormal;
                            }

                            // 探索種別は「自動車」とする
                            addData.Way = WayCar;
                            // Car routes get car type 1 and SmartIc 1, since Convert.ToInt32(true)
                            // is 1.
                            addData.CarType = 1;
                            addData.SmartIc = Convert.ToInt32 (true);

                            // 以下はバッチ処理と同様
                            // 速度設定
                            // 一般道速度
                            int normalSpeed = 1;
                            MFSettingsGeneralSpeed normaleMfxSpeed = (MFSettingsGeneralSpeed)
                                                                 MFSettingsDefinition.ConvertToSettingsEnumValue (
                                                                      typeof(MFSettingsGeneralSpeed), normalSpeed);
                            // General, highway and toll road speeds take the same path as the walk
                            // speed, from the fixed settings values 1, 2 and 1 through their
                            // settings enums to the stored values.
                            addData.NormalSpeed = Convert.ToInt32 (MFRouteSearchModel.ConvertGeneralSpeedToMFX (normaleMfxSpeed));

                            // 高速道速度
                            int highwaySpeed = 2;
                            MFSettingsHighwaySpeed highwayMfxSpeed = (MFSettingsHighwaySpeed)
                                                                 MFSettingsDefinition.ConvertToSettingsEnumValue (
                                                                      typeof(MFSettingsHighwaySpeed), highwaySpeed);
                            addData.HighwaySpeed = Convert.ToInt32 (MFRouteSearchModel.ConvertHighwaySpeedToMFX (highwayMfxSpeed));

                            // 有料道路速度
                            int tollwaySpeed = 1;
                            MFSettingsTollRoadSpeed tollwayMfxSpeed = (MFSettingsTollRoadSpeed)
                                                                  MFSettingsDefinition.ConvertToSettingsEnumValue (
                                                                       typeof(MFSettingsTollRoadSpeed), tollwaySpeed);
                            addData.TollwaySpeed = Convert.ToInt32 (MFRouteSearchModel.ConvertTollRoadSpeedToMFX (tollwayMfxSpeed));
                        }

                        MFBookmarkRoutePointList RoutePointList = null;
                        // A route with no rows in the route point table keeps whatever RoutePoints
                        // the new item starts with.
                        if (routePointDictionary.TryGetValue (bookmarkId, out RoutePointList)) {
                            addData.RoutePoints = RoutePointList;
                        }
                        // 探索時条件
                        // 優先度は高速道路優先にセット。
                        // バッチでは条件によってセットする値が分かれていたが、
                        // "有料道路優先" の条件でのみ変更になるので、こちらでは考慮しない
                        const int priorityHighway = 0;
                        addData.Priority = priorityHighway;

                        // 渡船道路は常に利用するとしてセットする
                        const int ferries = 0;
                        addData.Ferries = ferries;

                        // 論理DBにブックマーク追加
                        var result = await MFBookmarkManager.Instance.InsertRoute (MFMemberManagerModel.Shared (). AccessToken, addData);
                        // Unlike folders and spots, a successful route insert records no ID
                        // mapping; a failure logs and stops the import.
                        if (!result.IsSuccess) {
                            MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Error, "bookmarkroute insert fail:" + result.ErrorReason + " (" + result.Code + ")");
                            return false;
                        }
                    }
                }
            } catch (Exception ex) {
                MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Error, "bookmarkroute get fail:" + ex.Message);
                return false;
            } finally {
                if (null != cursor) {
                    cursor.Close ();
                }
            }

            return true;
        }
        #endregion

        #region ルートポイント情報取得

        /// <summary>
        /// ルートポイント情報を取得する
        /// </summary>
        /// <param name="applicationName">アプリ名</param>
        /// <returns>実行結果 true成功 false失敗</returns>
        private bool GetRoutePointList(string applicationName)
        {
            // Starting at -1 makes the first row begin a new list unless its bookmark ID is itself
            // -1.
            long befBookmarkId = -1;

            MFBookmarkRoutePoint routePoint = null;
            MFBookmarkRoutePointList routePointList = null;

            var targetUri = GetUri (applicationName, TableNameBookmarkRoutePoint);
            ICursor cursor = null;

            try {
                // ブックマークID、ポイント種別、経由地順で並び替える
                var orderBy = "bookmark_id, point_kind, stop_index";
                // 取得するカラム、抽出条件はnull、もしくは基底要素
                cursor = this.resolver.Query (targetUri, null, null, null, orderBy);

                if (null != cursor) {
                    while (cursor.MoveToNext ()) {

                        routePoint = new MFBookmarkRoutePoint();

                        // ldbIDが変わったら新たにListを作成
                        if (befBookmarkId != cursor.GetLong (BookmarkRoutePointBookmarkId)) {
                            // Rows arrive sorted by bookmark_id, point_kind and stop_index, so
                            // each route's rows are contiguous, and a new list begins whenever the
                            // bookmark ID changes.
                            befBookmarkId = cursor.GetLong (BookmarkRoutePointBookmarkId);
                            routePointList = new MFBookmarkRoutePointList ();
                        }

                        int pointKind = cursor.GetInt (BookmarkRoutePointPointKind);
                        // Start gets Order 0, goal Order 6 and a via point its stop index; any
                        // other kind keeps the Order the new point starts with.
                        if (pointKind == BookmarkRoutePointStartPoint) {
                            routePoint.Order = StartPoint;
                        } else if (pointKind == BookmarkRoutePointGoalPoint) {
                            routePoint.Order = GoalPoint;
                        } else if (pointKind == BookmarkRoutePointViaPoint) {
                            routePoint.Order = cursor.GetInt (BookmarkRoutePointStopIndex);
                        }
                        // 名称 任意
                        routePoint.Name = cursor.GetString (BookmarkRoutePointTitle);
                        // 座標変換
                        routePoint.Latitude = this.convert256ToDegree (cursor.GetLong (BookmarkRoutePointLatitude));
                        // Both coordinates use the same 1/256 arc-second to degree conversion as
                        // spots.
                        routePoint.Longitude = this.convert256ToDegree (cursor.GetLong (BookmarkRoutePointLongitude));

                        // リストに格納
                        routePointList.Add(routePoint);

                        // ソート
                        var compare = new SortRoutePointModel ();
                        // The list is re-sorted by Order after every added row and stored under
                        // the current bookmark ID; the dictionary holds the same list object, so
                        // later rows of that route update the stored entry.
                        routePointList.Sort (compare);

                        // 辞書に格納
                        routePointDictionary[befBookmarkId] = routePointList;
                    }

                        // viaIndex最大値を終点にセットする
                    foreach (KeyValuePair<long, MFBookmarkRoutePointList> item in routePointDictionary) {
                        // Example: start (Order 0), goal (6) and via points with stop indexes 1
                        // and 2 sort to 0, 1, 2, 6, and the goal's Order is then rewritten to 3,
                        // so Orders run from 0 to Count − 1.
                        if (null != item.Value && item.Value.Count > 0) {
                            item.Value[item.Value.Count - 1].Order = item.Value.Count - 1;
                        }
                    }
                }
            } catch (Exception ex) {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, "bookmarkroutepoint  get fail:" + ex.Message);
                return false;
            } finally {
                if (null != cursor) {
                    cursor.Close();
                }
            }

            return true;
        }

        #endregion

        #region 共通処理

        /// <summary>
        /// URI取得
        /// </summary>
        /// <param name="applicationName">アプリ名</param>
        /// <param name="tableName">テーブル名</param>
        /// <returns></returns>
        private Uri GetUri(string applicationName, string tableName)
        {
            string path = string.Empty;
            // For an app name that is not in importApplications, TryGetValue leaves path null and
            // string concatenation treats null as empty, so the URI is just the table name.
            this.importApplications.TryGetValue(applicationName, out path);

            return Uri.Parse(path + tableName);
        }

        /// <summary>
        /// 新フォルダIDを取得
        /// </summary>
        /// <param name="bookmarkId">旧フォルダID</param>
        /// <returns>新フォルダID</returns>
        private string GetNewFolderId(long bookmarkId)
        {
            // フォルダ、スポットとルート以外が取得できなくなるが対象のデータではないため問題ない。
            if (!bookmarkIdFolderIdLinkDictionary.ContainsKey(bookmarkId))
            {
                // 親フォルダがない場合。
                return null;
            }

            // 親フォルダがある場合。フォルダIDを取り出す。
            long folderId = -1;
            // Resolution takes two steps: old bookmark ID → old parent folder ID from
            // CreateLinkData, then old folder ID → new folder ID from ImportFolder; e.g. spot 15 →
            // folder 4 → the ID the manager returned for folder 4.
            if (!bookmarkIdFolderIdLinkDictionary.TryGetValue(bookmarkId, out folderId))
            {
                // 物理フォルダを取得できなかった場合。エラー処理（nullを返す）
                return null;
            }

            string newFolderId = string.Empty;
            // Null is returned when the parent folder was not imported, such as when its row is
            // not in the folder table.
            if (!folderIdConvertDictionary.TryGetValue(folderId, out newFolderId))
            {
                // 論理フォルダを取得できなかった場合。エラー処理
                return null;
            }
            return newFolderId;
        }

        /// <summary>
        /// 変数初期化
        /// </summary>
        private void Initialize ()
        {
            // 物理ブックマークのキー・値を展開。biz層ではブックマークIDが
            // フォルダ/スポット/ルートのどれなのかまでは保証しないため
            this.bookmarkIdFolderIdLinkDictionary.Clear();
            // 物理フォルダID-論理フォルダIDの紐付け段書
            // 物理フォルダIDを渡して論理フォルダIDを取得
            this.folderIdConvertDictionary.Clear();
            // 物理ブックマークID-論理ブックマークIDの紐づけ辞書
            this.bookmarkIdConvertDictionary.Clear();
            // ルートポイント辞書
            this.routePointDictionary.Clear();
        }

        /// <summary>
        /// 秒単位の角度を度に変換する
        /// 引数は秒単位*256
        /// </summary>
        /// <param name="angle"></param>
        /// <returns></returns>
        private double convert256ToDegree(double angle)
        {
            // 256で割って秒に、3600で割って度に変換する
            return ( ( ( angle / 256 ) / 3600 ) );
        }

        /// <summary>
        /// 指定アプリケーションの指定ブックマーク種別のカウントを取得する。
        /// </summary>
        /// <param name="applicationName">アプリケーション名</param>
        /// <param name="kind">ブックマーク種別</param>
        /// <returns></returns>
        private int GetCount(string applicationName, int kind)
        {
            int count = 0;
            ICursor cursor = null;
            // Counting reuses the cursor opened by GetMFAApplication; without one the count is 0.
            if(!this.bookmarkDictionary.TryGetValue(applicationName, out cursor) || null == cursor)
            {
                return 0;
            }

            // The scan starts from the cursor's current position, which the rewind below leaves
            // before the first row, so repeated calls each see all rows.
            while(cursor.MoveToNext())
            {
                if(cursor.GetLong(BookmarkKind) == kind)
                {
                    ++count;
                }
            }
            // Moving back to position -1 lets the next GetCount, for another kind, scan the same
            // cursor again from the first row.
            cursor.MoveToPosition(-1);
            return count;
        }
        #endregion
        #endregion

        /// <summary>
        /// ルートポイント並び替え
        /// </summary>
        private class SortRoutePointModel : IComparer<MFBookmarkRoutePoint>
        {
            /// <summary>
            /// 最初の要素の順序が大きければ1、それ以外は-1
            /// </summary>
            /// <param name="x">比較対象の最初の要素</param>
            /// <param name="y">比較対象の2番目の要素</param>
            /// <returns>int型リストの並び替え順</returns>
            public int Compare(MFBookmarkRoutePoint x, MFBookmarkRoutePoint y)
            {
                // Sorts ascending by Order, returning 1 when x.Order is larger and -1 otherwise.
                if (x.Order > y.Order)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
        }

    }

}
