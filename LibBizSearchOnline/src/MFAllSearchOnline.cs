/*
 * Runs a free-word search over one or more data resources and picks how to read the KML reply from
 * the resources chosen. Preparation classifies DataResourceTypes into Spot, Address or HitCount
 * mode and stores the mode in a field. Parse later reads that field to choose a KML parser from
 * the base class, so Preparation must run first. CreateURL and OutputFormatType read the same
 * list, so a single spot resource asks for Kml10 and every other combination asks for Kml.
 */
namespace LibBizSearchOnline
{
    /// <summary>
    /// マルチ検索 (オンライン版)
    /// </summary>
    public sealed class MFAllSearchOnline : MFFreeWordSearchOnline
    {
        /// <summary>
        /// マルチ検索結果種別
        /// </summary>
        private MFAllSearchResultType allSearchResultType = MFAllSearchResultType.None;

        /// <summary>
        /// 前処理
        /// </summary>
        /// <returns>正常に処理が行われたら true。問題が発生したら false</returns>
        protected override bool Preparation()
        {
            // A null or empty resource list is rejected before any request is built.
            if (DataResourceTypes == null || DataResourceTypes.Count == 0)
            {
                return false;
            }

            if (DataResourceTypes.Count == 1)
            {
                // A single resource picks its parser: spot, telephone and station resources read
                // spot placemarks, while address, zip code and Gousrch resources read addresses.
                // Any other single resource is rejected.
                switch (DataResourceTypes[0])
                {
                    case MFDataResourceType.IpcWebSpotAll:
                    case MFDataResourceType.IpcWebTel:
                    case MFDataResourceType.IpcWebStation:
                        allSearchResultType = MFAllSearchResultType.Spot;
                        break;

                    case MFDataResourceType.IpcWebAddr:
                    case MFDataResourceType.IpcWebZipcode:
                    case MFDataResourceType.Gousrch:
                        allSearchResultType = MFAllSearchResultType.Address;
                        break;

                    default:
                        return false;
                }
            }
            else
            {
                // Two or more resources always switch to hit-count mode, whatever their types.
                allSearchResultType = MFAllSearchResultType.HitCount;
            }

            return true;
        }

        /// <summary>
        /// URLを作成
        /// </summary>
        /// <returns>URL</returns>
        protected override string CreateURL()
        {
            var url = ServerUrl;

            url += "ch=" + (int)CharacterCodeType + "&";

            // The phrase is appended as it stands and is left out when null or empty.
            if (!string.IsNullOrEmpty(Phrase))
            {
                url += "w=" + Phrase + "&";
            }

            if (OutputPosition != -1)
            {
                url += "pos=" + OutputPosition + "&";
            }

            if (Number != -1)
            {
                url += "num=" + Number + "&";
            }

            url += "f=" + OutputFormatType + "&";

            if (DataResourceTypes != null && DataResourceTypes.Count > 0)
            {
                // Resource names are joined with spaces into one rsc value. For example,
                // [IpcWebAddr, IpcWebStation] gives rsc=IpcWebAddr IpcWebStation&.
                url += "rsc=" + DataResourceTypes[0];
                for (var i = 1; i < DataResourceTypes.Count; i++)
                {
                    url += " " + DataResourceTypes[i];
                }

                url += "&";
            }

            url += "oc=" + OutputDatumType + "&";
            url += "ofo=" + (int)LocationOutputFormatType + "&";
            url += "ctp=" + (int)OutputDatumTransformationType + "&";

            return url;
        }

        /// <summary>
        /// 文字列を解釈して、必要な情報を更新する
        /// </summary>
        /// <param name="contentString">文字列</param>
        protected override void Parse(string contentString)
        {
            // There is no None case, so a Parse without a successful Preparation leaves
            // SearchResult unchanged.
            switch (allSearchResultType)
            {
                case MFAllSearchResultType.Address:
                    ParseKmlForAddress(contentString);
                    break;

                case MFAllSearchResultType.Spot:
                    ParseKmlForSpot(contentString);
                    break;

                case MFAllSearchResultType.HitCount:
                    ParseKmlForHitCount(contentString);
                    break;
            }
        }

        /// <summary>
        /// 出力形式
        /// </summary>
        public MFOutputFormatType OutputFormatType
        {
            get
            {
                // This matches the Spot branch of Preparation, so spot-mode replies are requested
                // as Kml10. Address and hit-count modes get Kml.
                if (DataResourceTypes != null && DataResourceTypes.Count == 1)
                {
                    switch (DataResourceTypes[0])
                    {
                        case MFDataResourceType.IpcWebSpotAll:
                        case MFDataResourceType.IpcWebTel:
                        case MFDataResourceType.IpcWebStation:
                            return MFOutputFormatType.Kml10;
                    }
                }

                return MFOutputFormatType.Kml;
            }
        }

        /// <summary>
        /// データリソース種別
        /// </summary>
        public System.Collections.Generic.IList<MFDataResourceType> DataResourceTypes
        {
            get;
            set;
        }

        /// <summary>
        /// マルチ検索結果種別
        /// </summary>
        private enum MFAllSearchResultType
        {
            Address,
            Spot,
            HitCount,
            None
        }
    }
}
