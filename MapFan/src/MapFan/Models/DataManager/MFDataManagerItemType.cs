namespace MapFan.Models.DataManager
{
    /// <summary>
    /// データ管理アイテムタイプ
    /// </summary>
    public enum MFDataManagerItemType
    {
        /// <summary>
        /// ダウンロード
        /// </summary>
        Download,
        /// <summary>
        /// 更新
        /// </summary>
        Update,
        /// <summary>
        /// 削除
        /// </summary>
        Remove,
        /// <summary>
        /// 移動
        /// </summary>
        Move,
        /// <summary>
        /// オンラインキャッシュクリア
        /// </summary>
        ClearOnlineCache
    }
}
