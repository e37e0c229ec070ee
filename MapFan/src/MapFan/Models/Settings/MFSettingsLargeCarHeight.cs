namespace MapFan.Models.Settings
{
    /// <summary>
    /// 大型車高さ
    /// </summary>
    public enum MFSettingsLargeCarHeight
    {
        /// <summary>
        /// Unspecified is 0; from Under2000 the limit is 1.9 + 0.1n m, so value 3 means under 2.2
        /// m. Over means 4.1 m or more.
        /// </summary>
        Unspecified,	//無指定
        Under2000,	//2.0m未満
        Under2100,	//2.1m未満
        Under2200,	//2.2m未満
        Under2300,	//2.3m未満
        Under2400,	//2.4m未満
        Under2500,	//2.5m未満
        Under2600,	//2.6m未満
        Under2700,	//2.7m未満
        Under2800,	//2.8m未満
        Under2900,	//2.9m未満
        Under3000,	//3.0m未満
        Under3100,	//3.1m未満
        Under3200,	//3.2m未満
        Under3300,	//3.3m未満
        Under3400,	//3.4m未満
        Under3500,	//3.5m未満
        Under3600,	//3.6m未満
        Under3700,	//3.7m未満
        Under3800,	//3.8m未満
        Under3900,	//3.9m未満
        Under4000,	//4.0m未満
        Under4100,	//4.1m未満
        Over,		//4.1m以上
    }
}
