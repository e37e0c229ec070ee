using System;

namespace LibBizBookmark
{
    /// <summary>
    /// MFブックマーク、共通オブジェクトクラス。
    /// </summary>
    public static class MFBookmarkCommon
    {
        #region 定数定義

        /// <summary>
        /// SQLiteのデータベース名称。
        /// </summary>
        internal const string dbName = "mapfan_bookmark";

        /// <summary>
        /// SQLite・テーブル名（スポット）。
        /// </summary>
        internal const string tableNameSpots = "bookmark_spots";

        /// <summary>
        /// SQLite・テーブル名（ホーム・ワーク）。
        /// </summary>
        internal const string tableNameHomeAndWork = "bookmark_home_work";

        /// <summary>
        /// SQLite・テーブル名（フォルダ）。
        /// </summary>
        internal const string tableNameFolders = "bookmark_folders";

        /// <summary>
        /// SQLite・テーブル名（ルート）。
        /// </summary>
        internal const string tableNameRoutes = "bookmark_routes";

        /// <summary>
        /// SQLite・テーブル名（経由地）。
        /// </summary>
        internal const string tableNameRoutePoints = "bookmark_route_points";

        /// <summary>
        /// API操作タイプ。
        /// </summary>
        public enum ApiAction
        {
            /// <summary>
            /// ダウンロード。
            /// </summary>
            Download = 0,

            /// <summary>
            /// 登録。
            /// </summary>
            Insert = 1,

            /// <summary>
            /// 更新。
            /// </summary>
            Update = 2,

            /// <summary>
            /// 削除。
            /// </summary>
            Delete = 3
        }

        /// <summary>
        /// API アンサー処理。
        /// </summary>
        internal const string functionSummary = "summary";

        /// <summary>
        /// API アンサー処理（スポット）。
        /// </summary>
        internal const string functionSpots = "spots";

        /// <summary>
        /// API アンサー処理（フォルダ）。
        /// </summary>
        internal const string functionFolders = "folders";

        /// <summary>
        /// API アンサー処理（ルート）。
        /// </summary>
        internal const string functionRoutes = "routes";

        /// <summary>
        /// API アンサー処理（ホームとワーク）。
        /// </summary>
        internal const string functionHomeAndWork = "homeandwork";

        /// <summary>
        /// API アンサー処理（ホーム）。
        /// </summary>
        internal const string functionHome = "home";

        /// <summary>
        /// API アンサー処理（ワーク）。
        /// </summary>
        internal const string functionWork = "work";


        /// <summary>
        /// アンサー・エラーメッセージ（不正なリクエスト）。
        /// </summary>
        public const string errorMessageUnauthorized = "UnauthorizedError";


        /// <summary>
        /// アンサー・エラーメッセージ（改行記号）。
        /// </summary>
        public const string errorMessageLineBreak = "<br>";

        /// <summary>
        /// オブジェクト型名称。
        /// </summary>
        internal const string classNameHomeOrWork = "MFBookmarkHomeOrWork";

        /// <summary>
        /// オブジェクト型名称（スポット）。
        /// </summary>
        internal const string classNameSpot = "MFBookmarkSpotItem";

        /// <summary>
        /// オブジェクト型名称（フォルダ）。
        /// </summary>
        internal const string classNameFolder = "MFBookmarkFolderItem";

        /// <summary>
        /// オブジェクト型名称（ルート）。
        /// </summary>
        internal const string classNameRoute = "MFBookmarkRouteItem";

        /// <summary>
        /// ホーム・ワーク・タイプ（ホーム）を表す定数。
        /// </summary>
        public const string typeHome = "home";

        /// <summary>
        /// ホーム・ワーク・タイプ（ワーク）を表す定数。
        /// </summary>
        public const string typeWork = "work";

        /// <summary>
        /// ブックマーク・モード。
        /// </summary>
        public enum BookmarkMode
        {
            /// <summary>
            /// 標準。
            /// </summary>
            Normal = 0,
            /// <summary>
            /// 参照。
            /// </summary>
            Reference = 1
        }

        /// <summary>
        /// コンテンツの最大バイト数。
        /// </summary>
        public enum ContentsMaxLength
        {
            #region スポット

            /// <summary>
            /// 都道府県コード。
            /// </summary>
            PrefCode = 2,

            /// <summary>
            /// 市区町村コード。
            /// </summary>
            CityCode = 3,

            /// <summary>
            /// 地点名称。
            /// </summary>
            SpotName = 80,

            /// <summary>
            /// 地点名称（カナ）。
            /// </summary>
            SpotYomi = 140,

            /// <summary>
            /// 郵便番号。
            /// </summary>
            ZipCode = 8,

            /// <summary>
            /// 施設存在地住所。
            /// </summary>
            Address = 128,

            /// <summary>
            /// 電話番号。
            /// </summary>
            TelephoneNumber = 14,

            /// <summary>
            /// メモ。
            /// </summary>
            SpotMemo = 2000,

            /// <summary>
            /// URL。
            /// </summary>
            SpotUrl = 2048,
            
            /// <summary>
            /// ジャンル名。
            /// </summary>
            GenreName = 100,

            #endregion

            #region フォルダ

            /// <summary>
            /// フォルダ タイプ。
            /// </summary>
            FolderType = 1,

            /// <summary>
            /// フォルダ名。
            /// </summary>
            FolderName = 80,
            
            /// <summary>
            /// フォルダID。
            /// </summary>
            FolderId = 14,

            #endregion

            #region ルート

            /// <summary>
            /// ルート名称。
            /// </summary>
            RouteName = 100,

            /// <summary>
            /// メモ。
            /// </summary>
            RouteMemo = 1000,
            
            /// <summary>
            /// ウェイポイント。
            /// </summary>
            RouteWay = 10,
            
            /// <summary>
            /// 出発時刻。
            /// </summary>
            RouteDepartureTime = 24,
            
            /// <summary>
            /// 地点名称。
            /// </summary>
            RoutePointName = 80

            #endregion
        }

        /// <summary>
        /// エラー通知のコード。
        /// </summary>
        public enum ErrorCode
        {
            /// <summary>
            /// None。
            /// </summary>
            None = 0,

            /// <summary>
            /// 参照モード。
            /// </summary>
            ReferenceMode = 1,

            /// <summary>
            /// 入力値チェックエラー。
            /// </summary>
            ValidationError = 2,

            /// <summary>
            /// HTTPエラー。
            /// </summary>
            HttpError = 3,

            /// <summary>
            /// MFPublicAPIエラー。
            /// </summary>
            MFPublicApiError = 4,

            /// <summary>
            /// DBエラー。
            /// </summary>
            DBError = 5,

            /// <summary>
            /// システムエラー。
            /// </summary>
            FatalError = 6
        }

        /// <summary>
        /// フォルダ タイプ。
        /// </summary>
        public enum FolderType
        {
            /// <summary>
            /// スポット。
            /// </summary>
            Spot = 1,

            /// <summary>
            /// ルート。
            /// </summary>
            Route = 2
        }

        /// <summary>
        /// 最大登録件数。
        /// </summary>
        public enum MaxInsertCount
        {
            /// <summary>
            /// スポット最大件数。
            /// </summary>
            Spots = 2000,

            /// <summary>
            /// ルート最大件数。
            /// </summary>
            Routes = 1000,

            /// <summary>
            /// フォルダ最大件数。
            /// </summary>
            Folders = 200
        }

        #endregion

        #region 統合で移植したもの（主に削除等）

        /// <summary>
        /// ローカルDateTime表示文字列型をUTC DateTime表示文字列型に変換する。（2014.03.25追加）
        /// </summary>
        /// <param name="dateTime">変換対象となる日時オブジェクト型。</param>
        /// <returns>変換結果文字列。ただしDateTimeがMinValueの場合は、nullを返却する。</returns>
        public static string ConvertToUtcStringFromLocalDateTime(DateTime dateTime)
        {
            // DateTime.MinValue is the "unset" sentinel shared with
            // ConvertToLocalDateTimeFromUtcString. Keeping the two in step lets an unset date
            // survive a JSON round trip as an absent field.
            if (dateTime == DateTime.MinValue)
            {
                // Returning null lets DataMember properties with EmitDefaultValue = false leave
                // the key out of the JSON entirely.
                return null;
            }

            // The value is first shifted to UTC, then written with milliseconds and a "zzz" offset
            // suffix. The format keeps three fractional digits, so any sub-millisecond ticks are
            // lost on the round trip. Values whose Kind is Unspecified are treated as local by
            // ToUniversalTime. For example, a local time of 09:00 in a +09:00 zone is written with
            // an hour of 00.
            return dateTime.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss.fffzzz");
        }

        /// <summary>
        /// UTC DateTime表示文字列型を、ローカル時間のDateTime表示型に変換する。（2014.03.25追加）
        /// </summary>
        /// <param name="dateTime">変換対象となるDateTime表示文字列型。nullブランクの場合はDateTime.MinValueを返却する。</param>
        public static DateTime ConvertToLocalDateTimeFromUtcString(string dateTime)
        {
            // Both null and the empty string are treated as "no date". Whitespace-only text is not
            // caught here and falls through to Parse.
            if (!string.IsNullOrEmpty(dateTime))
            {
                // When the string carries an offset, DateTime.Parse converts it to local time, and
                // the result has Kind Local. Parsing uses the current culture, and text it cannot
                // read throws FormatException rather than returning the sentinel.
                return DateTime.Parse(dateTime);
            }

            // The MinValue sentinel is returned here. ConvertToUtcStringFromLocalDateTime maps it
            // back to null, so an absent date stays absent.
            return DateTime.MinValue;
        }

        #endregion
    }
}
