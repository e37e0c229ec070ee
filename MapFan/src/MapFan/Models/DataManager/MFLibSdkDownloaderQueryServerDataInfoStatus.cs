namespace MapFan.Models.DataManager
{
    /// <summary>
    /// サーバ情報問い合わせステータス
    /// </summary>
    public enum MFLibSdkDownloaderQueryServerDataInfoStatus
    {
        /// <summary>
        /// 未問い合わせ
        /// </summary>
        None,
        /// <summary>
        /// 問い合わせ中
        /// </summary>
        Processing,
        /// <summary>
        /// 問い合わせ処理が終了（失敗含む）
        /// </summary>
        Finish,
    }
}
