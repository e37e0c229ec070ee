namespace MapFan.ViewModels.Search
{
    /// <summary>
    /// None is 0, so an unset action does nothing; the doc comment allows subclasses to reuse it.
    /// Max stays last and equals the number of actions, 18.
    /// </summary>
    public enum MFSearchListItemTappedAction
    {
        /// <summary>
        /// 何もしないアクション
        /// （このクラスを継承し、新しいものを定義する場合
        /// このenumを流用する）
        /// </summary>
        None,
        /// <summary>
        /// 履歴画面に移るアクション
        /// </summary>
        MoveToHistoryListScreen,
        /// <summary>
        /// 都道府県選択画面に移るアクション
        /// </summary>
        MoveToRegionListScreen,
        /// <summary>
        /// 連絡先選択画面に移るアクション
        /// </summary>
        MoveToContactListScreen,
        /// <summary>
        /// 駐車場ブランド画面に移るアクション
        /// </summary>
        MoveToParkingBrandListScreen,
        /// <summary>
        /// ガソリンスタンドブランド画面に移るアクション
        /// </summary>
        MoveToGasStationBrandListScreen,
        /// <summary>
        /// スポット詳細地図画面に移るアクション
        /// </summary>
        MoveToMapWithSpot,
        /// <summary>
        /// ジャンル選択画面に移るアクション
        /// </summary>
        ShowGenreListScreen,
        /// <summary>
        /// フリーワード検索を実行するアクション
        /// </summary>
        SearchFreeWord,
        /// <summary>
        /// 住所選択（地方→都道府県→市区町村→町目・番地→サジェンド）を実行するアクション
        /// </summary>
        SearchAddressHierarchy, 
        /// <summary>
        /// 連絡先住所で検索を実行するアクション
        /// </summary>
        SearchContactAddress,
        /// <summary>
        /// 連絡先の電話番号で検索を実行するアクション
        /// </summary>
        SearchContactTelNumber,
        /// <summary>
        /// お気に入りジャンルで検索を実行するアクション
        /// </summary>
        SearchGenre,
        /// <summary>
        /// 駐車場ブランドで検索を実行するアクション
        /// </summary>
        SearchParking,
        /// <summary>
        /// ガソリンスタンドブランドで検索を実行するアクション
        /// </summary>
        SearchGasStation,
        /// <summary>
        /// グループトップにスクロールするアクション
        /// </summary>
        ScrollToGroupTop,
        /// <summary>
        /// 編集モードのトグル切り替えアクション
        /// </summary>
        Toggling,
        /// <summary>
        /// 編集モードの全アイテムのトグル切り替えアクション
        /// </summary>
        TogglingAll,

        /// <summary>
        /// Count of actions, not an action; add new actions above it.
        /// </summary>
        Max,
    }
}
