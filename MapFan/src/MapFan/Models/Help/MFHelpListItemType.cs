namespace MapFan.Models.Help
{
    /// <summary>
    /// ヘルプリスト項目の種類
    /// </summary>
    public enum MFHelpListItemType
    {
        ///<summary>
        ///公式サイトへ
        ///</summary>
        ProductSite,
        ///<summary>
        ///ご利用規約
        ///</summary>
        Terms,
        ///<summary>
        ///地図データについて
        ///</summary>
        AboutMapData,
        ///<summary>
        ///著作権表記
        ///</summary>
        OrbisData,
        ///<summary>
        ///MapFanについて
        ///</summary>
        AboutMapFan,
        ///<summary>
        ///初めてご利用の方へ
        ///</summary>
        HowToUse,
        ///<summary>
        ///よくある質問
        ///</summary>
        GeneralQa,
        ///<summary>
        ///お問い合わせ
        ///</summary>
        Inquiry,
        ///<summary>
        ///オープンソースライセンス
        ///</summary>
        OpenSourceLicense
    }
}
