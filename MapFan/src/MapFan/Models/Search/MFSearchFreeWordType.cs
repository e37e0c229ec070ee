namespace MapFan.Models.Search
{
    /// <summary>
    /// Values map to the history table's search_type field; never reorder, and add new types only
    /// before Max.
    /// </summary>
    public enum MFSearchFreeWordType
    {
        Spot,       // スポット検索
        Address,    // 住所検索
        Station,    // 駅検索
        TelNumber,  // 電話番号検索
        ZipCode,    // 届け先コード検索

        Contact,    // 連絡先検索(住所|駅|電話番号|届け先コードの検索結果)

        Max         // この種類の数

    		// この定義はhistoryテーブルのsearch_typeフィールドと関係があるため、
    		// 順番の変更や追加に注意してください。
    };
}
