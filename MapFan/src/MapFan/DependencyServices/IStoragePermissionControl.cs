namespace MapFan.DependencyServices
{
    /// <summary>
    /// ストレージの使用権限を制御するインターフェース.
    /// </summary>
    public interface MFIStoragePermissionControl
    {
        /// <summary>
        /// ストレージの使用権限を制御する.
        /// </summary>
        /// <returns>ストレージの使用権限の状態を返却する.</returns>
        CheckStoragePermissionResult CheckPermissionGranted();
    }

    /// <summary>
    /// ストレージパーミッションチェック結果.
    /// </summary>
    public enum CheckStoragePermissionResult
    {
        /// <summary>
        /// 許可.
        /// </summary>
        Granted,
        /// <summary>
        /// 拒否.
        /// </summary>
        Denied,
        /// <summary>
        /// 永続的な拒否.
        /// </summary>
        /// <remarks>設定アプリで許可しない限りストレージ制御を行っても拒否が返却されるのでアラートでその旨通知する必要がある.</remarks>
        PersistentDenied
    }
}
