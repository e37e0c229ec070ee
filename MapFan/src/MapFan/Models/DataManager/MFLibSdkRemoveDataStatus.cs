namespace MapFan.Models.DataManager
{
    /// <summary>
    /// SDK データ削除ステータス
    /// </summary>
    internal enum MFLibSdkRemoveDataStatus
    {
        /// <summary>
        /// 未処理
        /// </summary>
        NoneProgress,
        /// <summary>
        /// 処理中
        /// </summary>
        InProgress,
        /// <summary>
        /// 削除終了
        /// </summary>
        Finish,
    }
}
