namespace MapFan.Models.DataManager
{
    /// <summary>
    /// Members follow the move sequence; DeleteTo undoes a partial copy at the destination.
    /// </summary>
    public enum MFMoveLocalDataStatus
    {
        Waiting,     // 移動待機
        Clean,       // ファイルシステムのclean
        Copy,        // データコピー中
        DeleteFrom,  // データ移動元削除中
        DeleteTo     // データ移動先削除中(復帰)
    }
}
