namespace MapFan.DependencyServices
{
    /// <summary>
    /// ベースサーバ向けBaseURLのインターフェース.
    /// </summary>
    public interface MFIBaseUrl
    {
        /// <summary>
        /// ベースサーバ向けBaseURLを取得する.
        /// </summary>
        /// <returns>HTTP通信時に使用するBaseURL.</returns>
        string Get();
    }
}
