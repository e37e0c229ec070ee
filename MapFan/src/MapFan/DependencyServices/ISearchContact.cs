namespace MapFan.DependencyServices
{
    /// <summary>
    /// 連絡先検索のデリゲート.
    /// </summary>
    /// <param name="sender">イベント発生オブジェクト.</param>
    /// <param name="args">連絡先の選択結果情報.</param>
    public delegate void ContactSelectionClosingEventHandler(object sender, MFSearchContactSelectionClosingEventArgs args);

    /// <summary>
    /// 連絡先を検索するインターフェース.
    /// </summary>
    public interface MFISearchContact
    {
        /// <summary>
        /// 検索ダイアログを表示する.
        /// </summary>
        void ShowContact();

        /// <summary>
        /// 検索ダイアログを表示する.
        /// </summary>
        void ShowContactNoPermissionCheck();

        /// <summary>
        /// 連絡先検索の終了イベントのデリゲート.
        /// </summary>
        event ContactSelectionClosingEventHandler ClosingContactSelection;
    }
}
