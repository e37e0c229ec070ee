using LibMapFanSdk.Search;

namespace LibLanvaRexSdk.Search
{
    /// <summary>
    /// 住所の階層
    /// </summary>
    public enum MFXAddressLevel : long
    {
        /// <summary>
        /// 全て
        /// </summary>
        All = 0,
        /// <summary>
        /// 都道府県
        /// </summary>
        Pref = 1,
        /// <summary>
        /// 市区町村
        /// </summary>
        City = 2,
        /// <summary>
        /// 町域
        /// </summary>
        Town = 3,
        /// <summary>
        /// ～市区町村まで
        /// </summary>
        UptoCity = 4,
        /// <summary>
        /// ～町域まで
        /// </summary>
        UptoTown = 5
    }

    /// <summary>
    /// 駅情報の階層
    /// </summary>
    public enum MFXStationLevel : long
    {
        /// <summary>
        /// 指定なし
        /// </summary>
        All = 0,
        /// <summary>
        /// 路線
        /// </summary>
        Line = 1,
        /// <summary>
        /// 駅
        /// </summary>
        Station = 2
    }

    /// <summary>
    /// 検索結果
    /// </summary>
    public enum MFXSearchStatus : long
    {
        /// <summary>
        /// 検索結果正常
        /// </summary>
        Success = 0,
        /// <summary>
        /// 検索はキャンセルされた
        /// </summary>
        Cancelled = 1,
        /// <summary>
        /// 検索条件不正
        /// </summary>
        ErrorParameter = 2,
        /// <summary>
        /// スレッド作成失敗
        /// </summary>
        ErrorCreateThread = 3,
        /// <summary>
        /// 探索に必要なファイルが見つからない
        /// </summary>
        ErrorResourceNotFound = 4,
        /// <summary>
        /// 探索用ファイルの接続に失敗。
        /// データベースのバージョンが不正
        /// もしくは、DBファイルの展開に失敗（展開ファイルは直接・間接的にデータが壊れている可能性が高い）
        /// </summary>
        ErrorConnectResource = 5,
        /// <summary>
        /// 探索エンジン側でエラー
        /// </summary>
        ErrorEngine = 6,
        /// <summary>
        /// リモート側でエラー発生（探索データ不正）
        /// </summary>
        ErrorConnector = 7,
        /// <summary>
        /// リモートから受け取ったJSONのフォーマットに不正あり
        /// </summary>
        ErrorDataFormat = 8,
        /// <summary>
        /// 探索中
        /// </summary>
        ErrorAlreadySearching = 9,
        /// <summary>
        /// 認証エラー
        /// </summary>
        ErrorAuthentication = 10,
        /// <summary>
        /// 端末未対応
        /// </summary>
        ErrorUnsupported = 11
    }

    /// <summary>
    /// Completion callback for an address code search. Outcomes use MFXSearchStatus, where 0 is
    /// Success and any non-zero value is a cancel or an error.
    /// </summary>
    public delegate void AddressCodeSearchCompletionEventHandler(object sender, MFXAddressCodeSearchCompletionEventArgs args);

    /// <summary>
    /// Completion callback for a search. ErrorAlreadySearching (9) reports a request made while
    /// another search is still running.
    /// </summary>
    public delegate void SearchCompletionEventHandler(object sender, MFXSearchCompletionEventArgs args);

    /// <summary>
    /// Completion callback that reports the search hit result.
    /// </summary>
    public delegate void SearchResultHitCompletionEventHandler(object sender, MFXSearchResultHitCompletionEventArgs args);

}
