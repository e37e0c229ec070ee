namespace LibBizSearchOnline
{
    /// <summary>
    /// 自由語検索（掲載データの情報）をオンラインで行うためのクラスです。
    /// </summary>
    public abstract class MFFreeWordSearchOnline : MFSearchOnline
    {
        /// <summary>
        /// サーバのURLを取得または設定します。
        /// </summary>
        public string ServerUrl { get; set; } = "http://md.search-service.example/api/ios/mfplus/search/frw/?";

        /// <summary>
        /// 文字コード種別を取得します。
        /// 常に<see cref="MFCharacterCodeType.Utf8"/>が返されます。
        /// </summary>
        public MFCharacterCodeType CharacterCodeType
        {
            // Fixed value; this class builds no URL itself, so derived classes decide whether it
            // is sent.
            get { return MFCharacterCodeType.Utf8; }
        }

        /// <summary>
        /// 自由入力語を取得または設定します。
        /// </summary>
        public string Phrase { get; set; }

        /// <summary>
        /// 絞込/短縮用中心ポイント緯度を取得または設定します。
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// 絞込/短縮用中心ポイント経度を取得または設定します。
        /// </summary>
        public double Longitude { get; set; }

        /// <summary>
        /// 短縮半径（単位：m）を取得または設定します。
        /// </summary>
        public int SearchRange { get; set; } = 10000;

        /// <summary>
        /// 出力開始位置を取得または設定します。
        /// </summary>
        public int OutputPosition { get; set; } = 1;

        /// <summary>
        /// 出力件数を取得または設定します。
        /// </summary>
        public int Number { get; set; } = 50;

        /// <summary>
        /// ソート種別を取得または設定します。
        /// </summary>
        public MFFreeWordSearchSortType SortType { get; set; } = MFFreeWordSearchSortType.Near;

        /// <summary>
        /// 入力測地系種別を取得します。
        /// 常に<see cref="MFDatumType.Jgd"/>が返されます。
        /// </summary>
        public MFDatumType InputDatumType
        {
            get { return MFDatumType.Jgd; }
        }

        /// <summary>
        /// 出力測地系種別を取得します。
        /// 常に<see cref="MFDatumType.Jgd"/>が返されます。
        /// </summary>
        public MFDatumType OutputDatumType
        {
            get { return MFDatumType.Jgd; }
        }

        /// <summary>
        /// 周辺検索形状種別を取得または設定します。
        /// </summary>
        public MFAroundSearchFormatType AroundSearchFormatType { get; set; } = MFAroundSearchFormatType.Circle;

        /// <summary>
        /// 位置情報＿入力フォーマット種別を取得します。
        /// 常に<see cref="MFFreeWordSearchLocationFormatType.Deg"/>が返されます。
        /// </summary>
        public MFFreeWordSearchLocationFormatType LocationInputFormatType
        {
            get { return MFFreeWordSearchLocationFormatType.Deg; }
        }

        /// <summary>
        /// 位置情報＿出力フォーマット種別を取得します。
        /// 常に<see cref="MFFreeWordSearchLocationFormatType.Deg"/>が返されます。
        /// </summary>
        public MFFreeWordSearchLocationFormatType LocationOutputFormatType
        {
            get { return MFFreeWordSearchLocationFormatType.Deg; }
        }

        /// <summary>
        /// 出力測地系変換手法種別を取得します。
        /// 常に<see cref="MFOutputDatumTransformationType.RegionParameter"/>が返されます。
        /// </summary>
        public MFOutputDatumTransformationType OutputDatumTransformationType
        {
            get { return MFOutputDatumTransformationType.RegionParameter; }
        }
    }
}
