/*
 * Searches for spots around a point given by Longitude/Latitude and SearchRange, optionally
 * narrowed by a phrase and a genre key. The format (Kml10) and the resource (IpcWebSpotAll) are
 * fixed. Parse hands the reply to the base ParseKmlForSpot.
 */
namespace LibBizSearchOnline
{
    /// <summary>
    /// 近隣検索 (オンライン版)
    /// </summary>
    public sealed class MFAroundSearchOnline : MFFreeWordSearchOnline
    {
        /// <summary>
        /// ジャンルキー
        /// </summary>
        public string Genre
        {
            // Sent as the g parameter when it is not empty; otherwise no genre filter is sent.
            get;
            set;
        }

        /// <summary>
        /// 前処理
        /// </summary>
        /// <returns>正常に処理が行われたら true。問題が発生したら false</returns>
        protected override bool Preparation()
        {
            return true;
        }

        /// <summary>
        /// URLを作成
        /// </summary>
        /// <returns>URL</returns>
        protected override string CreateURL()
        {
            string url = ServerUrl;

            url += "ch=" + (int)CharacterCodeType + "&";

            // Phrase and Genre are optional and are left out when null or empty, while the range
            // and the point are always sent.
            if (!string.IsNullOrEmpty(Phrase))
            {
                url += "w=" + Phrase + "&";
            }

            if (!string.IsNullOrEmpty(Genre))
            {
                url += "g=" + Genre + "&";
            }

            url += "rad=" + SearchRange + "&";

            // Longitude comes first, separated from latitude by a space. For example, Longitude
            // 139.7 and Latitude 35.6 give m=139.7 35.6&.
            url += "m=" + Longitude + " " + Latitude + "&";

            // -1 means the paging value is not set, and the parameter is then left out.
            if (OutputPosition != -1)
            {
                url += "pos=" + OutputPosition + "&";
            }

            if (Number != -1)
            {
                url += "num=" + Number + "&";
            }

            url += "sto=" + (int)SortType + "&";

            url += "f=" + OutputFormatType + "&";

            url += "rsc=" + DataResourceType + "&";

            url += "ic=" + InputDatumType + "&";

            url += "oc=" + OutputDatumType + "&";

            url += "ifo=" + (int)LocationInputFormatType + "&";

            url += "ofo=" + (int)LocationOutputFormatType + "&";

            url += "ctp=" + (int)OutputDatumTransformationType + "&";

            // The adt value is taken from AroundSearchFormatType and sent as an integer.
            url += "adt=" + (int)AroundSearchFormatType + "&";

            return url;
        }

        /// <summary>
        /// 文字列を解釈して、必要な情報を更新する
        /// </summary>
        /// <param name="contentString">文字列</param>
        protected override void Parse(string contentString)
        {
            // Fixed to the spot parser, which is consistent with the Kml10 spot resource requested
            // below.
            ParseKmlForSpot(contentString);
        }

        /// <summary>
        /// 出力形式
        /// </summary>
        public MFOutputFormatType OutputFormatType
        {
            get
            {
                return MFOutputFormatType.Kml10;
            }
        }

        /// <summary>
        /// データリソース種別
        /// </summary>
        public MFDataResourceType DataResourceType
        {
            get
            {
                return MFDataResourceType.IpcWebSpotAll;
            }
        }
    }
}
