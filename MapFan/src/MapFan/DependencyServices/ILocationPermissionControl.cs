namespace MapFan.DependencyServices
{
    /// <summary>
    /// 現在地の使用権限を制御するインターフェース.
    /// </summary>
    public interface MFILocationPermissionControl
    {
        /// <summary>
        /// 現在地の使用権限を制御する.
        /// </summary>
        /// <returns>現在地の使用権限の状態を返却する.</returns>
        CheckLocationPermissionResult CheckPermissionGranted();

        /// <summary>
        /// 位置情報使用権限のチェック.
        /// </summary>
        /// <returns>判定結果</returns>
        /// <remarks>パーミッションのリクエストは呼ばない</remarks>
        bool CheckPermissionGrantedWithoutRequest();
    }

    /// <summary>
    /// 位置情報パーミッションチェック結果.
    /// </summary>
    public enum CheckLocationPermissionResult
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
        /// <remarks>設定アプリで許可しない限り位置情報制御を行っても拒否が返却されるのでアラートでその旨通知する必要がある.</remarks>
        PersistentDenied
    }
}
