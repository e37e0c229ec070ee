namespace MapFan.ViewModels.Search
{
    /// <summary>
    /// Max stays last and equals the number of button types, 13; new buttons go before it.
    /// </summary>
    public enum MFSearchButtonType
    {
        /// <summary>
        /// キーワードフィールドの左にある
        /// "back"ボタンと
        /// キーボードをしまうボタンを兼用
        /// </summary>
        Back,
        /// <summary>
        /// キーワードフィールドの右にある
        /// "x"ボタン
        /// </summary>
        KeywordClear,
        /// <summary>
        /// 履歴リストで使う
        /// "履歴削除"のテキストが
        /// カスレて見えなくなる
        /// </summary>
        SearchResultClear,
        /// <summary>
        /// 検索ボタン
        /// （テキスト「】MapFan+】で全体検索」）
        /// </summary>
        SearchAll,
        /// <summary>
        /// 現在地周辺検索ボタン
        /// （テキスト「現在地周辺で検索」）
        /// </summary>
        SearchAround,
        /// <summary>
        /// 駅で検索ボタン
        /// （テキスト「駅で検索」）
        /// </summary>
        Station,
        /// <summary>
        /// スポットで検索ボタン
        /// （テキスト「スポットで検索」）
        /// </summary>
        Spot,
        /// <summary>
        /// 住所で検索ボタン
        /// （テキスト「住所で検索」）
        /// </summary>
        Address,
        /// <summary>
        /// 電話で検索ボタン
        /// （テキスト「電話で検索」）
        /// </summary>
        Tel,
        /// <summary>
        /// 郵便番号で検索ボタン
        /// （テキスト「郵便番号で検索」）
        /// </summary>
        ZipCode,
        /// <summary>
        /// 編集ボタン
        /// （ジャンル選択画面のテキスト「編集」）
        /// </summary>
        Edit,
        /// <summary>
        /// 編集完了ボタン
        /// （ジャンル編集画面のテキスト「完了」）
        /// </summary>
        Completion,
        /// <summary>
        /// 削除ボタン
        /// （ジャンル編集画面のテキスト「削除」）
        /// </summary>
        Delete,

        /// <summary>
        /// Count of button types, not a button.
        /// </summary>
        Max                 // 種類数
    }
}
