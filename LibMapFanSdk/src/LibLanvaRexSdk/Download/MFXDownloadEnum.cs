using LibMapFanSdk.Download;

namespace LibLanvaRexSdk.Download
{
    /// <summary>
    /// ダウンロード実行状態
    /// </summary>
    public enum MFXDownloadExecuteStatus
    {
        /// <summary>
        /// Unknown is pinned to -1 so that the first real state, ExecuteDownload, still starts at 0
        /// and ExecuteUncompress follows at 1.
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// ダウンロード中
        /// </summary>
        ExecuteDownload,
        /// <summary>
        /// 解凍中
        /// </summary>
        ExecuteUncompress
    }

    /// <summary>
    /// データ照合結果
    /// </summary>
    public enum MFXDataMatchingResult
    {
        /// <summary>
        /// With Unknown at -1, Matched is 0, NeedDataVersionUp is 1 and NeedSdkVersionUp is 2. A
        /// default-initialised field therefore reads as Matched, not Unknown.
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// データバージョンOK
        /// </summary>
        Matched,
        /// <summary>
        /// データバージョンNG
        /// </summary>
        NeedDataVersionUp,
        /// <summary>
        /// SDKバージョンNG
        /// </summary>
        NeedSdkVersionUp,
    }

    /// <summary>
    /// データ移動結果
    /// </summary>
    public enum MFXDataMoveResultCode
    {
        /// <summary>
        /// 正常終了
        /// </summary>
        Success,
        /// <summary>
        /// 失敗
        /// </summary>
        Failed,
        /// <summary>
        /// ストレージ不足
        /// </summary>
        ShortageDiskspace,
        /// <summary>
        /// キャンセル
        /// </summary>
        Cancel
    }

    /// <summary>
    /// データダウンロードエラーコード
    /// </summary>
    public enum MFXDownloadErrorCode
    {
        /// <summary>
        /// Unknown is -1 and the remaining members count up from 0 in declaration order. Cancelled
        /// is 0, which makes it the default value, while Success sits at 15.
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// ダウンロードがキャンセルされた
        /// </summary>
        Cancelled,
        /// <summary>
        /// ダウンロードされたファイルが破損していた
        /// </summary>
        DownloadFileBroken,
        /// <summary>
        /// ダウンロード中に再度ダウンロード指示がなされた
        /// </summary>
        DownloadInProgress,
        /// <summary>
        /// ダウンロードリストの読込みに失敗した
        /// </summary>
        DownloadListBroken,
        /// <summary>
        /// 認証IDの有効期限切れ
        /// </summary>
        ExpirationAuthenticationID,
        /// <summary>
        /// データの取得へのアクセス権が無い
        /// </summary>
        InternetAccessNotPermitted,
        /// <summary>
        /// データ照合に失敗した（対応していないデータバージョンのデータが指定された）
        /// </summary>
        InvalidDataVersion,
        /// <summary>
        /// 認証IDが不正
        /// </summary>
        InvalidAuthenticationID,
        /// <summary>
        /// TCP/IPコネクトに失敗した
        /// </summary>
        NetworkConnectError,
        /// <summary>
        /// HTTPステータスコードが404だった
        /// </summary>
        NetworkFileNotFound,
        /// <summary>
        /// 通信エラーが発生した
        /// </summary>
        NetworkReadTimeout,
        /// <summary>
        /// ファイルの削除に失敗した
        /// </summary>
        RemoveFailed,
        /// <summary>
        /// ファイル名の変更に失敗した
        /// </summary>
        ReplaceFailed,
        /// <summary>
        /// サーバからエラーステータスが返された
        /// </summary>
        ServerError,
        /// <summary>
        /// ディスク不足
        /// </summary>
        ShortageDiskspace,
        /// <summary>
        /// 成功
        /// </summary>
        Success,
        /// <summary>
        /// 再開不可能な状態
        /// </summary>
        UpdateCanNotResume,
        /// <summary>
        /// 更新データ無し
        /// </summary>
        UpdateDoesNotExist,
        /// <summary>
        /// 問い合わせ中
        /// </summary>
        QueryInProgress
    }

    /// <summary>
    /// データ移動管理ファイル
    /// </summary>
    public enum MFXMoveLocalDataStatus
    {
        /// <summary>
        /// 待機中（データ未使用中）
        /// </summary>
        Waiting,
        /// <summary>
        /// データ削除中
        /// </summary>
        Clean,
        /// <summary>
        /// データ移動中
        /// </summary>
        Copy
    }

    /// <summary>
    /// 照会結果
    /// </summary>
    public enum MFXDownloadQueryResult
    {
        /// <summary>
        /// Unknown is -1 and DownloadIsPossible is 0, so a default-initialised query result reads
        /// as DownloadIsPossible.
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// ダウンロードは可能
        /// </summary>
        DownloadIsPossible,
        /// <summary>
        /// ダウンロードは中断されている
        /// </summary>
        DownloadSuspended,
        /// <summary>
        /// 照会は失敗した
        /// </summary>
        Failed,
        /// <summary>
        /// 更新データは存在しない
        /// </summary>
        UpdateDoesNotExist
    }

    /// <summary>
    /// ダウンロード先フォルダ
    /// </summary>
    public enum MFXDownloadSaveFolderType
    {
        /// <summary>
        /// 内部ストレージ
        /// </summary>
        InternalStorage,
        /// <summary>
        /// SDカード
        /// </summary>
        SdCard
    }

    /// <summary>
    /// Progress callback during a download. Completion is reported separately through
    /// FinishDownloadHandler.
    /// </summary>
    public delegate void DownloadEventHandler(object sender, DownloadEventArgs args);

    public delegate void FinishDownloadHandler(object sender, FinishDownloadEventArgs args);

    public delegate void FinishMoveDataHandler(object sender, FinishMoveEventArgs args);

    public delegate void FinishQueryHandler(object sender, FinishQueryEventArgs args);

    public delegate void FinishRemoveDataHandler(object sender, FinishRemoveEventArgs args);

    public delegate void FinishServerDataInfoHandler(object sender, FinishServerDataInfoEventArgs args);

    /// <summary>
    /// Progress callback during a data move. The final outcome arrives through
    /// FinishMoveDataHandler.
    /// </summary>
    public delegate void MoveDataHandler(object sender, MoveEventArgs args);

}
