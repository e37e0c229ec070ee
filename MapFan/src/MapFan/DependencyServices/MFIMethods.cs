namespace MapFan.DependencyServices
{
    /// <summary>
    /// 便利メソッド集インターフェース.
    /// </summary>
    public interface MFIMethods
    {
        /// <summary>
        /// アプリケーションを終了する.
        /// </summary>
        void CloseApp();

        /// <summary>
        /// 機種名（名称）を取得する.
        /// </summary>
        /// <returns>機種名（名称）.</returns>
        string CurrentDeviceModel();

        /// <summary>
        /// アプリケーション名を取得する.
        /// </summary>
        /// <returns>alertの表示要素共通のアプリケーション名.</returns>
        string ApplicationName();

        /// <summary>
        /// アプリケーションのリソースのバージョン名を取得する.
        /// </summary>
        /// <returns>アプリケーション表示用バージョン名.</returns>
        string VersionName();

        /// <summary>
        /// アプリケーションを起動する.
        /// </summary>
        /// <param name="packageName">起動するアプリケーションのパッケージ名.</param>
        /// <returns>処理結果.</returns>
        bool LaunchApplication(string packageName);

        /// <summary>
        /// フォアグラウンドサービスを起動する.
        /// </summary>
        void StartForegroundService();

        /// <summary>
        /// フォアグラウンドサービスを停止する.
        /// </summary>
        void StopForegroundService();
    }
}
