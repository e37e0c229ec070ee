/*
 * Runs a detail lookup for one POI through the shared Search cycle in MFSearchOnline. Preparation
 * always succeeds, CreateURL appends the query parameters to ServerUrl, and Parse hands the KML
 * reply to ParseKmlForSpot, so SearchResult ends up as an MFSpotSearchOnlineResult. Only
 * ServerUrl, DataResourceType and PoiKey can be set. Character code, output format, datum,
 * location format and transformation method are read-only constants that go into every request.
 */
namespace LibBizSearchOnline
{
    /// <summary>
    /// 詳細検索（掲載データの情報）をオンラインで行うためのクラスです。
    /// </summary>
    public sealed class MFDetailSearchOnline : MFSearchOnline
    {
        /// <summary>
        /// サーバのURLを取得または設定します。
        /// </summary>
        public string ServerUrl { get; set; } = "http://md.search-service.example/api/ios/mfplus/search/dtl/?";

        /// <summary>
        /// 参照情報種別を取得または設定します。
        /// </summary>
        public MFDataResourceType DataResourceType { get; set; }

        /// <summary>
        /// 詳細検索対象のPOIキーを取得または設定します。
        /// </summary>
        public string PoiKey { get; set; }

        /// <summary>
        /// 文字コード種別を取得します。
        /// 常に<see cref="MFCharacterCodeType.Utf8"/>が返されます。
        /// </summary>
        public MFCharacterCodeType CharacterCodeType
        {
            get { return MFCharacterCodeType.Utf8; }
        }

        /// <summary>
        /// 出力フォーマット種別を取得します。
        /// 常に<see cref="MFOutputFormatType.Kml"/>が返されます。
        /// </summary>
        public MFOutputFormatType OutputFormatType
        {
            get { return MFOutputFormatType.Kml; }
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
        /// 位置情報＿出力フォーマット種別を取得します。
        /// 常に<see cref="MFDetailSearchLocationFormatType.Deg"/>が返されます。
        /// </summary>
        public MFDetailSearchLocationFormatType LocationOutputFormatType
        {
            get { return MFDetailSearchLocationFormatType.Deg; }
        }

        /// <summary>
        /// 出力測地系変換手法種別を取得します。
        /// 常に<see cref="MFOutputDatumTransformationType.RegionParameter"/>が返されます。
        /// </summary>
        public MFOutputDatumTransformationType OutputDatumTransformationType
        {
            get { return MFOutputDatumTransformationType.RegionParameter; }
        }

        /// <summary>
        /// 検索の事前設定処理を表します。
        /// </summary>
        /// <returns>
        /// 事前設定に成功した場合は<c>true</c>、失敗した場合は<c>false</c>。
        /// </returns>
        protected override bool Preparation()
        {
            // Nothing needs checking here, so Search never returns NotBeExecuted for this class
            // and always sends a request.
            return true;
        }

        /// <summary>
        /// 検索のリクエストURLを作成します。
        /// </summary>
        /// <returns>
        /// 作成したリクエストURL。
        /// </returns>
        protected override string CreateURL()
        {
            // Parameters are appended directly with no separator, so ServerUrl must end in '?' as
            // the default does. Each parameter ends in '&', which leaves a trailing '&' on the
            // finished URL.
            var requestUrl = ServerUrl;
            requestUrl += "rsc=" + DataResourceType + "&";

            // pk is left out entirely when PoiKey is null or empty, rather than being sent with a
            // blank value.
            if (!string.IsNullOrEmpty(PoiKey))
            {
                requestUrl += "pk=" + PoiKey + "&";
            }

            // The cast sends the numeric code, so Utf8 gives ch=1; likewise Deg gives ofo=2 and
            // RegionParameter gives ctp=1 below.
            requestUrl += "ch=" + (int)CharacterCodeType + "&";
            requestUrl += "f=" + OutputFormatType + "&";
            requestUrl += "oc=" + OutputDatumType + "&";
            requestUrl += "ofo=" + (int)LocationOutputFormatType + "&";
            requestUrl += "ctp=" + (int)OutputDatumTransformationType + "&";

            return requestUrl;
        }

        /// <summary>
        /// 検索結果を解析します。
        /// </summary>
        /// <param name="contentString">検索結果。</param>
        protected override void Parse(string contentString)
        {
            ParseKmlForSpot(contentString);
        }
    }
}
