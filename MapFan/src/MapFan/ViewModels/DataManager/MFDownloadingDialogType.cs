namespace MapFan.ViewModels.DataManager
{
    public enum MFDownloadingDialogType
    {
        /// <summary>
        /// Finish is 0; the last four members are download failure reasons.
        /// </summary>
        Finish, // ダウンロード完了
        ShortageDiskspace, // 空き容量が不足しているためダウンロードできません
        ConfirmRemoveData,  // データを削除しますか？
        ConfirmRemoveDataFromShortageDiskspace,  // 空き容量不足
        DisconnectedWifi, // 通信接続完了
        FileBroken, // ダウンロード失敗 ファイルが破損しました
        NetworkConnectError, //  ダウンロード失敗 ネットワーク接続エラー
        NetworkReadError, // ダウンロード失敗 ネットワーク読込エラー
        ServerError, // ダウンロード失敗 サーバエラー
    }
}
