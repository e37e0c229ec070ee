namespace MapFan.Models.Bookmark
{
    /// <summary>
    /// Success is the only non-error code and has value 0; every other member names a distinct
    /// failure, so new failures should be added after the existing ones.
    /// </summary>
    public enum MFBookmarkImportResultCode {
        // 成功
        Success,
        /// <summary>
        /// 未ログイン(iCloud＋IDアクセス未接続)
        /// </summary>
        ErrorNotLogin,
        /// <summary>
        /// ブックマーク参照モード
        /// </summary>
        ErrorBookmarkReferenceMode,
        /// <summary>
        /// iCloud接続失敗
        /// </summary>
        ErrorCannotConnectICloud,
        /// <summary>
        /// スポット数オーバー
        /// </summary>
        ErrorSpotCountOver,
        /// <summary>
        /// ルート数オーバー
        /// </summary>
        ErrorRouteCountOver,
        /// <summary>
        /// フォルダ数オーバー
        /// </summary>
        ErrorFolderCountOver,
        /// <summary>
        /// 取込失敗
        /// </summary>
        ErrorImport,
        /// <summary>
        /// 端末のOSが想定外
        /// </summary>
        ErrorUnknownDeviceOS,
    };
}
