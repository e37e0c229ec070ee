namespace MapFan.Models.Search
{
    /// <summary>
    /// Max stays last so it equals the number of levels, 5.
    /// </summary>
    public enum MFSearchAddressLevel
    {
        Pref,      // 都道府県
        City,      // 市区町村
        Chomoku,   // 町目
        Banchi,    // 条丁目
        Go,        // 番地・号

        Max        // この種類の数
    };
}
