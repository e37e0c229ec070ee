namespace MapFan.Models.DataManager
{
    /// <summary>
    /// Unset is value 0, so an uninitialised field reads as unknown rather than as a real storage
    /// location.
    /// </summary>
    public enum MFMoveDataSaveFolderType
    {
        /// <summary>
        /// 不明
        /// </summary>
        Unset,
        /// <summary>
        /// 本体ストレージ
        /// </summary>
        InternalStorage,
        /// <summary>
        /// SD_PRVTフォルダ
        /// </summary>
        SdCard,
    }
}
