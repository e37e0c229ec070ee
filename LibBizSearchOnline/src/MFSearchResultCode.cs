namespace LibBizSearchOnline
{
    /// <summary>
    /// Search returns Success only after a 200 reply is parsed; any other request outcome becomes
    /// NetworkError.
    /// </summary>
    public enum MFSearchResultCode
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 0,

        /// <summary>
        /// 実行できなかった
        /// </summary>
        NotBeExecuted = 1,

        /// <summary>
        /// 通信エラー
        /// </summary>
        NetworkError = 2,
    }
}
