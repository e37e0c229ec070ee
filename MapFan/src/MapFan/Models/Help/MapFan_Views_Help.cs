namespace MapFan.Models.Help
{
    /// <summary>
    /// ヘルプ画面の表示文言.
    /// </summary>
    internal static class MapFan_Views_Help
    {
        /// <summary>
        /// よくある質問.
        /// </summary>
        internal static string GeneralQaLabel => "よくある質問";

        /// <summary>
        /// お問い合わせ.
        /// </summary>
        internal static string InquiryLabel => "お問い合わせ";

        /// <summary>
        /// 地図データ情報.
        /// </summary>
        internal static string OrbisDataLabel => "地図データ情報";

        /// <summary>
        /// オープンソースライセンス.
        /// </summary>
        internal static string OpenSourceLicenseLabel => "オープンソースライセンス";
    }
}
