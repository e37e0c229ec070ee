namespace MapFan.Models.DataManager
{
    /// <summary>
    /// SDK個別データ情報取得ステータス
    /// </summary>
    public enum MFLibSdkDownloaderQueryStatus
    {
        /// <summary>
        /// 未取得
        /// </summary>
        None,
        /// <summary>
        /// 取得中
        /// </summary>
        Processing,
        /// <summary>
        /// 取得終了
        /// </summary>
        Finish,
    }
}
