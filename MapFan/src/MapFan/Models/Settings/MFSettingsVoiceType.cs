namespace MapFan.Models.Settings
{
    /// <summary>
    /// 言語
    /// </summary>
    public enum MFSettingsVoiceType
    {
        /// <summary>
        /// Values follow declaration order: StandardJapanese 0 through SynthesisJapanese 2.
        /// </summary>
        StandardJapanese,	//日本語
        StandardEnglish,	//英語
        SynthesisJapanese	//日本語（読み上げ）
    }
}
