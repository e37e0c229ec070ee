namespace MapFan.Models.Settings
{
    /// <summary>
    /// 大型車幅
    /// </summary>
    public enum MFSettingsLargeCarWidth
    {
        /// <summary>
        /// Unspecified is 0; from Under1500 the limit is 1.4 + 0.1n m, so value 2 means under 1.6
        /// m. Over means 2.5 m or more.
        /// </summary>
        Unspecified,	//無指定
        Under1500,	//1.5m未満
        Under1600,	//1.6m未満
        Under1700,	//1.7m未満
        Under1800,	//1.8m未満
        Under1900,	//1.9m未満
        Under2000,	//2.0m未満
        Under2100,	//2.1m未満
        Under2200,	//2.2m未満
        Under2300,	//2.3m未満
        Under2400,	//2.4m未満
        Under2500,	//2.5m未満
        Over,		//2.5m以上
    }
}
