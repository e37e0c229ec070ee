namespace MapFan.Models.DataManager
{
    /// <summary>
    /// SDK個別データ情報全取得ステータス
    /// </summary>
    public enum MFLibSdkDownloaderWholeQueryStatus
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
